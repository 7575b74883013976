using System;
using System.Text;

namespace Power_Control.Simulador
{
    public partial class UnidadeUSCC
    {
        /// <summary>
        /// A model-20 unit (48 URs), Portuguese, password "1234", six URs, every field that a form
        /// decodes inside its control's range.
        /// </summary>
        private void Imagem_Inicial()
        {
            Hex(ConfigUS, "00 11 00 02 1C 02 34 02 40 02 44 06 00 00 00 00 00 00 00 00 00 00 B0 01 09 C0 20 00 01 00 00 00 00 00 31 32 33 34 02 0A 00 00 00 00 14 0E 01 00 00 00 00 00 00 00 00 00 00 00");
            Hex(ConfigBat, "00 12 1E 00 0A 0A 1E 70 00 C8 26 00 64 01 CC 01 A4 01 9A 00 32 0A 01 00 32 00 32 01 00 19 18 00 00 01 01 19 08 00 01 CC B3 03 C0 00 32 00 3C 02 34 02 08 00 82 30 81 F4 14 01 E0 01 D6");
            ConfigRelay[2] = 0x01;
            for (int n = 0; n < 8; n++)
            {
                Texto(Config[(n < 6) ? 3 : 4], 2 + (10 * (n % 6)), ("Reserva " + (n + 1)).PadRight(10));
            }
            byte[] ethernet = Config[6];
            Hex(ethernet, "00 17 7F 00 00 02 FF 00 00 00 7F 00 00 01 7F 00 00 01");
            Hex(ethernet, "00 1E C0 00 00 01 03 0A 00 00 00 00 01 01", 30);
            Texto(Config[7], 2, "public          public          private         ");
            Texto(Config[8], 2, "Operador");
            Texto(Config[9], 2, "Sala de energia");
            Memoria_Inicial();
        }

        private static void Hex(byte[] destino, string bytes, int inicio = 0)
        {
            string[] partes = bytes.Split(' ');
            for (int i = 0; i < partes.Length; i++)
            {
                destino[inicio + i] = Convert.ToByte(partes[i], 16);
            }
        }

        private static void Texto(byte[] destino, int inicio, string texto)
        {
            Encoding.ASCII.GetBytes(texto, 0, texto.Length, destino, inicio);
        }

        /// <summary>
        /// The unit's memory map: two battery tables, two test results with their logs, two
        /// cards per lock, the site record, three temperature bands, events and the data log.
        /// </summary>
        private void Memoria_Inicial()
        {
            Texto(Memoria, 0x3400, "MELVENIA 48V100   ");
            Hex(Memoria, "00 0A 04 B0 00 1E 02 6C 00 3C 01 7C 00 78 00 DC 00 B4 00 A0 01 2C 00 69 01 E0 00 46 02 58 00 3A", 0x3412);
            Texto(Memoria, 0x3500, "CONFIG 48V 150Ah  ");
            Hex(Memoria, "00 1E 03 84 00 3C 02 26 00 B4 00 F0 01 2C 00 A0", 0x3512);
            for (int i = 0x3600; i < 0x3800; i++)
            {
                Memoria[i] = 0xFF;
            }
            Hex(Memoria, "00 51 8C 21 E0 51 8C 2D E0 00 B4 01 2C 4D 45 4C 56 45 4E 49 41 20 31 30 30 41 68 20 20 00 62 00 03 84", 0x3600);
            Hex(Memoria, "02 7C 8C 08 00 7C 8C 10 00 00 78 00 FA 4D 45 4C 56 45 4E 49 41 20 31 30 30 41 68 20 20 00 64 00 01 F4", 0x3622);
            for (int i = 0x4000; i < 0x4A00; i++)
            {
                Memoria[i] = 0xFF;
            }
            Hex(Memoria, "00 00 01 FE 00 1E 19 00 00 0F 01 F2 00 1E 19 00 00 1E 01 EE 00 1E 19 00 00 2D 01 EB 00 1E 1A 00 00 3C 01 E8 00 1E 1A 00 00 4B 01 E5 00 1E 1A 00 00 5A 01 E2 00 1E 1A 00 00 69 01 DF 00 1E 1B 00 00 78 01 DC 00 1E 1B 00 00 87 01 D8 00 1E 1B 00 00 96 01 D4 00 1E 1B 00 00 A5 01 CF 00 1E 1B 00 00 B4 01 C8 00 1E 1C 00", 0x4000);
            Hex(Memoria, "00 00 02 00 00 19 16 00 00 0F 01 F5 00 19 16 00 00 1E 01 F1 00 19 16 00 00 2D 01 EE 00 19 17 00 00 3C 01 EB 00 19 17 00 00 4B 01 E8 00 19 17 00 00 5A 01 E5 00 19 17 00 00 69 01 E1 00 19 18 00 00 78 01 DC 00 19 18 00", 0x4100);
            Hex(Memoria, "00 12 34 56 78 00 87 65 43 21", 0x3C00);
            Hex(Memoria, "10 00 00 00 01 10 00 00 00 02", 0x3C32);
            Hex(Memoria, "20 24 00 00 01 20 24 00 00 02", 0x3C64);
            string[] site = { "ESTACAO CENTRAL", "AV PAULISTA 1000", "SALA DE ENERGIA - 2 ANDAR", "-23.5614", "-46.6559", "850 m" };
            int[] tamanho = { 30, 30, 30, 20, 20, 20 };
            for (int i = 0, pos = 0x3D00; i < site.Length; pos += tamanho[i], i++)
            {
                Texto(Memoria, pos, site[i].PadRight(tamanho[i]));
            }
            Hex(Memoria, "01 8A 19 02 19 23 04 23 32", 0x3E00);
            Hex(Memoria, "00 11 1C 00 08 70 00 00 78", 0x3E30);
            Eventos_Iniciais();
        }

        // Alarm bytes of the measure block that the unit raises itself ([9], [10], [11], [12]
        // and the spare inputs [32]); a test's own call may set them.
        public byte[] Alarmes = new byte[65];

        // Deviation (0.1 V) of each of the 8 symmetry sections from its share of the output
        // voltage (a quarter); a test's own call may set it.
        public int[] Desvio_Simetria = new int[8];

        // Measure blocks that have reported the AC fault in a row.
        private int Blocos_Falha_AC;

        // Battery reserve time enough for a battery test ([16] bit 5); a test's own call may
        // clear it.
        public bool Tempo_Reserva_OK = true;

        /// <summary>
        /// Measure block (0x00), from the unit's state and the PC's command bytes: output voltage
        /// from the float voltage (2 V lower while a battery test runs), symmetry sections at a
        /// quarter of it, charge while Cmd_PC bit 6 is set until an AC fault ([9] bit 0) has been
        /// reported in 5 blocks (about 1.5 s at the loop's refresh: the unit confirms the fault
        /// before it ends the charge) and no more while the fault is up, battery test while bit 3
        /// is set, relays following ReleTest1_8 / ReleTest9 bit 0 while ReleTest9 bit 1 (relay
        /// test) is set. An alarm that comes up is an event; the output voltage goes into today's
        /// data-log record.
        /// </summary>
        private void Medidas(byte[] r)
        {
            Blocos_Falha_AC = ((Alarmes[9] & 0x01) != 0) ? Blocos_Falha_AC + 1 : 0;
            bool carga = ((Cmd_PC & 0x40) != 0) && (Blocos_Falha_AC <= 5);
            bool teste = (Cmd_PC & 0x08) != 0;
            Array.Copy(Alarmes, 2, r, 2, 63);
            int vout = (ConfigUS[3] * 256) + ConfigUS[4] - (teste ? 20 : 0);
            r[33] = Convert.ToByte(vout >> 8);
            r[34] = Convert.ToByte(vout & 0xFF);
            for (int secao = 0; secao < 8; secao++)
            {
                int tensao = (vout / 4) + Desvio_Simetria[secao];
                r[16 + (2 * secao)] = Convert.ToByte(tensao >> 8);
                r[17 + (2 * secao)] = Convert.ToByte(tensao & 0xFF);
            }
            if (Tempo_Reserva_OK)
            {
                r[16] |= 0x20;
            }
            if (carga)
            {
                r[9] |= 0x04;
                r[44] |= 0x01;
            }
            if (teste)
            {
                r[9] |= 0x08;
                r[11] |= 0x80;
                r[16] |= 0x80;
            }
            if ((ReleTest9 & 0x02) != 0)
            {
                r[37] = ReleTest1_8;
                r[40] = Convert.ToByte((ReleTest9 & 0x01) << 7);
            }
            Anota_Alarmes(r);
            Anota_Data_Log(r);
        }

        /// <summary>
        /// Rectifier blocks 0x01..0x10: three URs of 16 bytes from [2], [18], [34]: serial
        /// (+0, +1), alarm byte (+6), +7 bit 4 while the PC's SD_UR bit shuts it down.
        /// </summary>
        private void Bloco_URs(int codigo, byte[] r)
        {
            for (int i = 0; i < 3; i++)
            {
                int ur = (3 * (codigo - 1)) + i;
                if (ur < ConfigUS[11])
                {
                    int serie = 10501 + ur;
                    int b = 2 + (16 * i);
                    r[b] = Convert.ToByte(serie >> 8);
                    r[b + 1] = Convert.ToByte(serie & 0xFF);
                    r[b + 6] = Alarme_UR[ur];
                    if ((SD_UR[ur / 8] & (1 << (ur % 8))) != 0)
                    {
                        r[b + 7] = 0x10;
                    }
                }
            }
        }

        // Alarm byte (+6) of each UR; a test's own call may set it.
        public byte[] Alarme_UR = new byte[48];

        private void Apaga_Eventos()
        {
            for (int i = 0x010000; i < 0x010000 + 50000; i++)
            {
                Memoria[i] = 0;
            }
        }
    }
}
