using System;
using System.Linq;
using System.Windows.Forms;
using HidSharp;

namespace Power_Control
{
    /// <summary>
    /// Laço da USB. As telas nunca falam com a USCC: preenchem um buffer de Var_Global, põem o
    /// código do trabalho em InOUTcontrol e esperam que ele volte a 0 (ou ErroLoad != 0). Cada
    /// tick de timerBuff faz uma troca de relatório (65 bytes: [0] id, [1] comando, [2..] dados);
    /// timerAtua pede a atualização das medidas e dos blocos das URs.
    /// </summary>
    public partial class Principal
    {
        private System.Windows.Forms.Timer timerBuff;
        private System.Windows.Forms.Timer timerAtua;
        private HidStream USB;
        // Carga inicial: depois da configuração lê 0x00..N e segura o último passo até o
        // Carregando fechar.
        private bool Carga_Inicial;
        private int Passo_Carga;
        // Atualização em espera: próximo bloco 0x00..0x10, ou -1.
        private int Passo_Atua = -1;
        // Trabalho de memória em curso (58 / 59): código, posição e tentativas do pedaço atual.
        // Volta a 0 no fim, para que o mesmo código pedido logo a seguir comece do início.
        private int Trabalho;
        private int Pos_Memoria;
        private int Tentativas;
        private byte[] Memoria;

        /// <summary>
        /// Abre a primeira USCC, carrega a configuração mostrando o Carregando e deixa o laço
        /// correndo. Sem USCC, ErroLoad = 15 e o Carregando fecha logo.
        /// </summary>
        private void Inicia_USB()
        {
            try
            {
                HidDevice unidade = DeviceList.Local.GetHidDevices().FirstOrDefault(d => Nome_Produto(d).Contains("USCC"));
                HidStream stream;
                if ((unidade != null) && unidade.TryOpen(out stream))
                {
                    USB = stream;
                    USB.ReadTimeout = 1000;
                }
            }
            catch (Exception)
            {
                USB = null;
            }
            if (USB == null)
            {
                Var_Global.ErroLoad = 15;
            }
            timerBuff.Enabled = true;
            timerAtua.Enabled = true;
            Carga_Inicial = true;
            Var_Global.InOUTcontrol = 17;
            using (Carregando carregando = new Carregando())
            {
                carregando.ShowDialog(this);
            }
            Carga_Inicial = false;
            Var_Global.InOUTcontrol = 0;
        }

        private static string Nome_Produto(HidDevice d)
        {
            try
            {
                return d.GetProductName() ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Uma troca: envia saida (o código vai em [1]) e guarda a resposta em entrada. Qualquer
        /// falha: ErroLoad = 15, InOUTcontrol = 0.
        /// </summary>
        private bool Troca(byte[] saida, int codigo, byte[] entrada)
        {
            try
            {
                byte[] relatorio = new byte[65];
                Array.Copy(saida, relatorio, Math.Min(saida.Length, 65));
                relatorio[0] = 0;
                relatorio[1] = Convert.ToByte(codigo);
                USB.Write(relatorio);
                byte[] resposta = new byte[65];
                if (USB.Read(resposta) < 2)
                {
                    throw new System.IO.IOException("USB");
                }
                Array.Copy(resposta, entrada, Math.Min(entrada.Length, 65));
                return true;
            }
            catch (Exception)
            {
                Falha_USB();
                return false;
            }
        }

        private void Falha_USB()
        {
            Var_Global.ErroLoad = 15;
            Var_Global.InOUTcontrol = 0;
            Trabalho = 0;
            Memoria = null;
        }

        private static byte[] Bloco(int codigo)
        {
            switch (codigo)
            {
                case 0x00: return Var_Global.INreportSysMeasure;
                case 0x01: return Var_Global.INreportSysUR_1_3;
                case 0x02: return Var_Global.INreportSysUR_4_6;
                case 0x03: return Var_Global.INreportSysUR_7_9;
                case 0x04: return Var_Global.INreportSysUR_10_12;
                case 0x05: return Var_Global.INreportSysUR_13_15;
                case 0x06: return Var_Global.INreportSysUR_16_18;
                case 0x07: return Var_Global.INreportSysUR_19_21;
                case 0x08: return Var_Global.INreportSysUR_22_24;
                case 0x09: return Var_Global.INreportSysUR_25_27;
                case 0x0A: return Var_Global.INreportSysUR_28_30;
                case 0x0B: return Var_Global.INreportSysUR_31_33;
                case 0x0C: return Var_Global.INreportSysUR_34_36;
                case 0x0D: return Var_Global.INreportSysUR_37_39;
                case 0x0E: return Var_Global.INreportSysUR_40_42;
                case 0x0F: return Var_Global.INreportSysUR_43_45;
                case 0x10: return Var_Global.INreportSysUR_46_48;
                case 0x11: return Var_Global.INreportConfigUS;
                case 0x12: return Var_Global.INreportConfigBat;
                case 0x13: return Var_Global.INreportConfigRelay;
                case 0x14: return Var_Global.INreportConfigSpareText_1_6;
                case 0x15: return Var_Global.INreportConfigSpareText_7_8;
                case 0x17: return Var_Global.Ethernet_IN;
                case 0x18: return Var_Global.SNMPCommunity;
                case 0x19: return Var_Global.SNMPNameContact;
                case 0x1A: return Var_Global.SNMPLocation;
            }
            return null;
        }

        /// <summary>
        /// Lê um bloco de medidas (0x00..0x10) ou de configuração (0x11..0x1A). O 0x00 leva os
        /// bytes de comando do PC.
        /// </summary>
        private void Le_Bloco(int codigo)
        {
            byte[] saida = new byte[65];
            if (codigo == 0x00)
            {
                saida[2] = Var_Global.Cmd_PC;
                saida[3] = Var_Global.SD_UR_1_8;
                saida[4] = Var_Global.SD_UR_9_16;
                saida[5] = Var_Global.SD_UR_17_24;
                saida[6] = Var_Global.SD_UR_25_32;
                saida[7] = Var_Global.SD_UR_33_40;
                saida[8] = Var_Global.SD_UR_41_48;
                saida[9] = Var_Global.ReleTest1_8;
                saida[10] = Var_Global.ReleTest9;
                saida[11] = Var_Global.NS_Led_H;
                saida[12] = Var_Global.NS_Led_L;
            }
            if (!Troca(saida, codigo, Bloco(codigo)))
            {
                return;
            }
            if (codigo == 0x00)
            {
                // Bit 2 (tabela do log de temperatura mudou, Log_temp_bat) vai à USCC uma vez só.
                Var_Global.ReleTest9 = Convert.ToByte(Var_Global.ReleTest9 & 0xFB);
            }
            else if (codigo == 0x11)
            {
                Var_Global.Cod_Uscc = Var_Global.INreportConfigUS[44];
                Var_Global.FW_Version = Var_Global.INreportConfigUS[45];
            }
        }

        private static int Ultimo_Bloco_UR()
        {
            return ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19)) ? 4 : 16;
        }

        private void timerAtua_Tick(object sender, EventArgs e)
        {
            Intervalo(timerAtua, Var_Global.Val_Est_TimerAtua, 300);
            if (Passo_Atua < 0)
            {
                Passo_Atua = 0;
            }
        }

        private static void Intervalo(System.Windows.Forms.Timer timer, int valor, int padrao)
        {
            int intervalo = (valor > 0) ? valor : padrao;
            if (timer.Interval != intervalo)
            {
                timer.Interval = intervalo;
            }
        }

        private void timerBuff_Tick(object sender, EventArgs e)
        {
            Intervalo(timerBuff, Var_Global.Val_Est_TimerBuff, 10);
            int codigo = Var_Global.InOUTcontrol;
            if (codigo != Trabalho)
            {
                Trabalho = codigo;
                Pos_Memoria = 0;
                Tentativas = 0;
                Memoria = null;
            }
            if ((USB == null) && (codigo != 0) && !(Carga_Inicial && codigo <= 16))
            {
                Falha_USB();
                return;
            }
            if (USB == null)
            {
                return;
            }
            if ((codigo >= 17) && (codigo <= 26))
            {
                // Cadeia de configuração 0x11..0x1A (0x16 não existe), um bloco por tick.
                if (codigo != 22)
                {
                    Le_Bloco(codigo);
                }
                if (Var_Global.InOUTcontrol != codigo)
                {
                    return;
                }
                if (codigo < 26)
                {
                    Var_Global.InOUTcontrol = codigo + 1;
                }
                else
                {
                    Var_Global.InOUTcontrol = 0;
                    Passo_Carga = 0;
                    if ((Var_Global.InOUT == 3) || (Var_Global.InOUT == 4))
                    {
                        Var_Global.InOUT = 0;
                    }
                }
            }
            else if (Carga_Inicial && (codigo <= 16))
            {
                // Carga inicial: medidas e URs, mostrando cada passo; o último fica.
                if (Passo_Carga <= Ultimo_Bloco_UR())
                {
                    Le_Bloco(Passo_Carga);
                    if (Var_Global.ErroLoad == 0)
                    {
                        Var_Global.InOUTcontrol = Passo_Carga;
                        Trabalho = Passo_Carga;
                        Passo_Carga++;
                    }
                }
            }
            else if (codigo == 0)
            {
                if (Passo_Atua >= 0)
                {
                    Le_Bloco(Passo_Atua);
                    Passo_Atua = (Passo_Atua < 16) ? Passo_Atua + 1 : -1;
                }
            }
            else if ((codigo == 48) || (codigo == 49) || (codigo == 50) || (codigo == 54) || (codigo == 55))
            {
                Envia_Config(codigo);
            }
            else if (codigo == 58)
            {
                Le_Memoria();
            }
            else if (codigo == 59)
            {
                Grava_Memoria();
            }
            else if (codigo == 78)
            {
                Envia_Importacao();
            }
            else if (codigo == 60)
            {
                // 0x3C: apaga os eventos da USCC.
                if (Troca(new byte[65], 60, new byte[65]))
                {
                    Var_Global.InOUTcontrol = 0;
                }
            }
        }

        /// <summary>
        /// 48 envia OUTreport00 (ConfigUS) e, com InOUT 1, os textos das entradas reserva (51,
        /// 52), com InOUT 2, OUTreportConfigBat (0x31). 49, 50, 54, 55 enviam só OUTreport00.
        /// </summary>
        private void Envia_Config(int codigo)
        {
            byte[] resposta = new byte[65];
            bool ok = Troca(Var_Global.OUTreport00, codigo, resposta);
            if (ok && (codigo == 48) && (Var_Global.InOUT == 1))
            {
                ok = Troca(Var_Global.OUTreportConfigSpareText_1_6, 51, resposta) && Troca(Var_Global.OUTreportConfigSpareText_7_8, 52, resposta);
            }
            else if (ok && (codigo == 48) && (Var_Global.InOUT == 2))
            {
                ok = Troca(Var_Global.OUTreportConfigBat, 0x31, resposta);
            }
            if (ok)
            {
                Var_Global.InOUTcontrol = 0;
                if (codigo == 48)
                {
                    Var_Global.InOUT = 0;
                }
            }
        }

        /// <summary>
        /// 78 (Grava_config): envia cada bloco de configuração importado, 0x30..0x39.
        /// </summary>
        private void Envia_Importacao()
        {
            byte[] resposta = new byte[65];
            byte[][] blocos = { Var_Global.INreportConfigUS, Var_Global.INreportConfigBat, Var_Global.INreportConfigRelay,
                                Var_Global.INreportConfigSpareText_1_6, Var_Global.INreportConfigSpareText_7_8, null,
                                Var_Global.Ethernet_IN, Var_Global.SNMPCommunity, Var_Global.SNMPNameContact, Var_Global.SNMPLocation };
            for (int i = 0; i < blocos.Length; i++)
            {
                if ((blocos[i] != null) && !Troca(blocos[i], 0x30 + i, resposta))
                {
                    return;
                }
            }
            if (Var_Global.InOUTcontrol == 78)
            {
                Var_Global.InOUTcontrol = 0;
            }
        }

        /// <summary>
        /// Buffers que a leitura de memória (58) enche, pelo endereço H:M:L. Sempre inteiros.
        /// </summary>
        private static byte[][] Destinos(int endereco)
        {
            if ((endereco >= 0x4000) && (endereco <= 0x4900) && ((endereco & 0xFF) == 0))
            {
                return new byte[][] { Var_Global.INLog_Bat };
            }
            switch (endereco)
            {
                case 0x3400: return new byte[][] { Var_Global.INtab_Bat_PHB, Var_Global.INtab_Bat_Config };
                case 0x3500: return new byte[][] { Var_Global.INtab_Bat_Config };
                case 0x3600: return new byte[][] { Var_Global.INRes_Tes_Bat, Var_Global.INRes_Tes_Bat_2 };
                case 0x3700: return new byte[][] { Var_Global.INRes_Tes_Bat_2 };
                case 0x3C00: return new byte[][] { Var_Global.INCart_Trava };
                case 0x3D00: return new byte[][] { Var_Global.INInfo_Sist };
                case 0x3E00: return new byte[][] { Var_Global.INLog_Temp_Bat };
                case 0x010000: return new byte[][] { Var_Global.Eventos };
                case 0x020000: return new byte[][] { Var_Global.Dat_Log_Max_Min };
            }
            return null;
        }

        private static int Endereco()
        {
            return (Var_Global.H_EEPROM << 16) | (Var_Global.M_EEPROM << 8) | Var_Global.L_EEPROM;
        }

        /// <summary>
        /// 58: um pedaço de QTD_bytes por tick (dez nas memórias grandes, eventos e data log): OUT
        /// [2..4] endereço, [5] quantidade; IN [6..] dados. No fim copia para os buffers do
        /// endereço; depois dos cartões AccessWindow = true. Os eventos param no primeiro registro
        /// sem data (qtde_bytes_eventos = bytes dos eventos lidos).
        /// </summary>
        private void Le_Memoria()
        {
            byte[][] destinos = Destinos(Endereco());
            if (destinos == null)
            {
                Falha_USB();
                return;
            }
            if (Memoria == null)
            {
                Memoria = new byte[destinos.Sum(d => d.Length)];
                if (destinos[0] == Var_Global.Eventos)
                {
                    Var_Global.eventos_started = 1;
                    Var_Global.qtde_bytes_eventos = 0;
                }
            }
            bool grande = (destinos[0] == Var_Global.Eventos) || (destinos[0] == Var_Global.Dat_Log_Max_Min);
            for (int n = grande ? 10 : 1; (n > 0) && (Memoria != null); n--)
            {
                Le_Pedaco(destinos);
            }
        }

        private void Le_Pedaco(byte[][] destinos)
        {
            int qtd = Math.Min(Math.Min(Var_Global.QTD_bytes, 58), Memoria.Length - Pos_Memoria);
            int endereco = Endereco() + Pos_Memoria;
            byte[] saida = new byte[65];
            byte[] resposta = new byte[65];
            saida[2] = Convert.ToByte((endereco >> 16) & 0xFF);
            saida[3] = Convert.ToByte((endereco >> 8) & 0xFF);
            saida[4] = Convert.ToByte(endereco & 0xFF);
            saida[5] = Convert.ToByte(qtd);
            if (!Troca(saida, 58, resposta))
            {
                return;
            }
            Array.Copy(resposta, 6, Memoria, Pos_Memoria, qtd);
            Pos_Memoria += qtd;
            if (destinos[0] == Var_Global.Eventos)
            {
                Var_Global.Posi_Event = Pos_Memoria;
                while ((Var_Global.qtde_bytes_eventos + 5 <= Pos_Memoria) && !Fim_Eventos(Memoria, Var_Global.qtde_bytes_eventos))
                {
                    Var_Global.qtde_bytes_eventos += 5;
                }
                if (Var_Global.qtde_bytes_eventos + 5 <= Pos_Memoria)
                {
                    Pos_Memoria = Memoria.Length;
                }
            }
            if (Pos_Memoria >= Memoria.Length)
            {
                int pos = 0;
                foreach (byte[] destino in destinos)
                {
                    Array.Copy(Memoria, pos, destino, 0, destino.Length);
                    pos += destino.Length;
                }
                if (Endereco() == 0x3C00)
                {
                    Var_Global.AccessWindow = true;
                }
                Memoria = null;
                Var_Global.eventos_started = 0;
                Trabalho = 0;
                Var_Global.InOUTcontrol = 0;
            }
        }

        /// <summary>
        /// Registro de evento (5 bytes: data compactada em 4, código) que fecha a lista: data toda
        /// em 0 ou toda em 0xFF.
        /// </summary>
        private static bool Fim_Eventos(byte[] memoria, int pos)
        {
            bool zeros = true, uns = true;
            for (int i = pos; i < pos + 4; i++)
            {
                zeros = zeros && (memoria[i] == 0);
                uns = uns && (memoria[i] == 0xFF);
            }
            return zeros || uns;
        }

        /// <summary>
        /// 59: grava OUTreportConfigEEPROM em H:M:L, Qtd_Env_EEPROM pedaços de 58 bytes e depois
        /// Qtd_Ult_Env_EEPROM bytes, um pedaço por tick. A USCC devolve o que gravou: pedaço
        /// diferente é reenviado; na terceira falha ErroLoad = 15. No fim Fim_Grav_EEPROM = 1.
        /// </summary>
        private void Grava_Memoria()
        {
            int total = (Var_Global.Qtd_Env_EEPROM * 58) + Var_Global.Qtd_Ult_Env_EEPROM;
            if (Pos_Memoria < total)
            {
                int qtd = (Pos_Memoria < Var_Global.Qtd_Env_EEPROM * 58) ? 58 : Var_Global.Qtd_Ult_Env_EEPROM;
                int endereco = Endereco() + Pos_Memoria;
                byte[] saida = Var_Global.OUReenvi_EEPROM;
                Array.Clear(saida, 0, saida.Length);
                saida[1] = 59;
                saida[2] = Convert.ToByte((endereco >> 16) & 0xFF);
                saida[3] = Convert.ToByte((endereco >> 8) & 0xFF);
                saida[4] = Convert.ToByte(endereco & 0xFF);
                saida[5] = Convert.ToByte(qtd);
                Array.Copy(Var_Global.OUTreportConfigEEPROM, Pos_Memoria, saida, 6, qtd);
                if (!Troca(saida, 59, Var_Global.INResp_Grav_EEPROM))
                {
                    return;
                }
                bool igual = true;
                for (int i = 2; i < 6 + qtd; i++)
                {
                    igual = igual && (Var_Global.INResp_Grav_EEPROM[i] == saida[i]);
                }
                if (igual)
                {
                    Pos_Memoria += qtd;
                    Tentativas = 0;
                }
                else if (++Tentativas >= 3)
                {
                    Falha_USB();
                    return;
                }
            }
            if (Pos_Memoria >= total)
            {
                Var_Global.Fim_Grav_EEPROM = 1;
                Trabalho = 0;
                Var_Global.InOUTcontrol = 0;
            }
        }
    }
}
