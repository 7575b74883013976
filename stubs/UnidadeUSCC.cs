// Stand-in for the USCC supervision unit itself (a device, not rebuilt): a plain simulated unit
// behind stubs/HidSharp.cs. It keeps the 9 configuration blocks and a memory map, stores what
// the PC writes and gives it back on the next read, and computes its measures and rectifier
// blocks from its own state and the PC's command bytes (design.md section 5).
using System;

namespace Power_Control.Simulador
{
    public partial class UnidadeUSCC
    {
        /// <summary>
        /// The unit plugged into the USB port; null: none.
        /// </summary>
        public static UnidadeUSCC Atual = new UnidadeUSCC();

        // Configuration blocks 0x11..0x1A by code (0x16 does not exist).
        private readonly byte[][] Config = new byte[10][];
        // Memory: tables 0x3400.., results 0x3600.., cards 0x3C00, site 0x3D00, bands 0x3E00,
        // test logs 0x4000.., events 0x010000, data log 0x020000.
        public readonly byte[] Memoria = new byte[0x020000 + 42084];
        private DateTime Relogio_Base = DateTime.Now;
        private DateTime Relogio_PC = DateTime.Now;
        // Last command bytes from the PC (idle refresh, code 0x00).
        public byte Cmd_PC;
        public byte[] SD_UR = new byte[6];
        public byte ReleTest1_8;
        public byte ReleTest9;

        public UnidadeUSCC()
        {
            for (int i = 0; i < Config.Length; i++)
            {
                Config[i] = new byte[65];
                Config[i][1] = Convert.ToByte(0x11 + i);
            }
            Imagem_Inicial();
        }

        public byte[] ConfigUS { get { return Config[0]; } }
        public byte[] ConfigBat { get { return Config[1]; } }
        public byte[] ConfigRelay { get { return Config[2]; } }
        public byte[] Ethernet { get { return Config[6]; } }
        public byte[] Comunidade { get { return Config[7]; } }

        /// <summary>
        /// The unit's clock: set by the PC (ConfigUS[43] bit 6 with [53..57]), then running.
        /// </summary>
        public DateTime Relogio
        {
            get { return Relogio_Base + (DateTime.Now - Relogio_PC); }
            set { Relogio_Base = value; Relogio_PC = DateTime.Now; }
        }

        public int Endereco(byte[] r)
        {
            return (r[2] << 16) | (r[3] << 8) | r[4];
        }

        /// <summary>
        /// Answers one OUT report with one IN report.
        /// </summary>
        public byte[] Responde(byte[] saida)
        {
            byte[] resposta = new byte[65];
            int codigo = saida[1];
            resposta[1] = saida[1];
            if (codigo == 0x00)
            {
                Cmd_PC = saida[2];
                Array.Copy(saida, 3, SD_UR, 0, 6);
                ReleTest1_8 = saida[9];
                ReleTest9 = saida[10];
                Medidas(resposta);
            }
            else if (codigo <= 0x10)
            {
                Bloco_URs(codigo, resposta);
            }
            else if ((codigo >= 0x11) && (codigo <= 0x1A))
            {
                if (codigo == 0x11)
                {
                    DateTime agora = Relogio;
                    ConfigUS[53] = Convert.ToByte(agora.Day);
                    ConfigUS[54] = Convert.ToByte(agora.Month);
                    ConfigUS[55] = Convert.ToByte(agora.Year % 100);
                    ConfigUS[56] = Convert.ToByte(agora.Hour);
                    ConfigUS[57] = Convert.ToByte(agora.Minute);
                }
                Array.Copy(Config[codigo - 0x11], 2, resposta, 2, 63);
            }
            else if ((codigo >= 0x30) && (codigo <= 0x39) && (codigo != 0x35))
            {
                Grava_Config(codigo, saida);
                Array.Copy(saida, 2, resposta, 2, 63);
            }
            else if (codigo == 0x3A)
            {
                Array.Copy(saida, 2, resposta, 2, 4);
                Array.Copy(Memoria, Endereco(saida), resposta, 6, Math.Min((int)saida[5], 58));
            }
            else if (codigo == 0x3B)
            {
                Array.Copy(saida, 6, Memoria, Endereco(saida), Math.Min((int)saida[5], 58));
                Array.Copy(saida, 2, resposta, 2, 4);
                Array.Copy(Memoria, Endereco(saida), resposta, 6, Math.Min((int)saida[5], 58));
            }
            else if (codigo == 0x3C)
            {
                Apaga_Eventos();
            }
            return resposta;
        }

        /// <summary>
        /// 0x30 ConfigUS: the password ([34..37]) only with bit 7 of [43], the clock ([53..57])
        /// only with bit 6; both bits are cleared. Model and firmware ([44], [45]) are the unit's.
        /// 0x31..0x39: the other blocks as they come.
        /// </summary>
        private void Grava_Config(int codigo, byte[] saida)
        {
            byte[] bloco = Config[codigo - 0x30];
            byte[] antigo = (byte[])bloco.Clone();
            Array.Copy(saida, 2, bloco, 2, 63);
            if (codigo == 0x30)
            {
                if ((bloco[43] & 0x80) == 0)
                {
                    Array.Copy(antigo, 34, bloco, 34, 4);
                }
                if ((bloco[43] & 0x40) != 0)
                {
                    Relogio = new DateTime(2000 + bloco[55], bloco[54], bloco[53], bloco[56], bloco[57], 0);
                }
                bloco[43] = Convert.ToByte(bloco[43] & 0x3F);
                bloco[44] = antigo[44];
                bloco[45] = antigo[45];
            }
        }
    }
}
