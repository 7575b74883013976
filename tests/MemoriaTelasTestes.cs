using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace Power_Control.Testes
{
    /// <summary>
    /// The screens that read and write the unit's memory (jobs 58 / 59), opened from the main
    /// window against the simulated unit: Config_acesso, Info_sist, Log_temp_bat, Resul_Tes_bat
    /// with Graf_Bat.
    /// </summary>
    public class MemoriaTelasTestes
    {
        private static string Texto(Form tela, string nome)
        {
            return Programa.Na_UI(() => Programa.Controle<Control>(tela, nome).Text);
        }

        private static byte[] Memoria(int endereco, int qtd)
        {
            return Programa.Unidade.Memoria.Skip(endereco).Take(qtd).ToArray();
        }

        /// <summary>
        /// Programa.Inicia, then waits until the loading bar has really come and gone (it sets
        /// Cmd_PC bit 2 when it completes), so no form opens over it.
        /// </summary>
        private static void Inicia()
        {
            Programa.Inicia();
            Programa.Espera(() => ((Var_Global.Cmd_PC & 0x04) != 0) && (Programa.Abertas().Length == 1) && (Var_Global.InOUTcontrol == 0));
        }

        /// <summary>
        /// Opens Config_acesso and waits until the cards are on screen.
        /// </summary>
        private static Config_acesso Abre_Acesso()
        {
            Programa.Menu("Configuração", "Acesso");
            Config_acesso tela = Programa.Tela<Config_acesso>(false);
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Panel>(tela, "panelInterface").Visible) && Var_Global.InOUTcontrol == 0);
            return tela;
        }

        [Fact]
        public void Config_acesso_carrega_aplica_interface_e_grava_cartoes_de_cada_trava()
        {
            Inicia();
            Programa.Login();
            Config_acesso tela = Abre_Acesso();
            Assert.Equal("0012345678", Texto(tela, "textBoxTR1_Card1"));
            Assert.Equal("1000000002", Texto(tela, "textBoxTR2_Card2"));
            Assert.Equal("2024000002", Texto(tela, "textBoxTR3_Card2"));
            Assert.Equal("0000000000", Texto(tela, "textBoxTR3_Card10"));

            Programa.Na_UI(() =>
            {
                Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_1").Checked = true;
                Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_2").Checked = true;
                Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_3").Checked = true;
                ComboBox tipo = Programa.Controle<ComboBox>(tela, "comboBoxTp_Interface");
                tipo.SelectedItem = tipo.Items[1];
                Programa.Controle<NumericUpDown>(tela, "numericUpDownAuto_Trava").Value = 30;
            });
            Programa.Clica(tela, "buttonApl_Interface");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Programa.Unidade.ConfigUS[42] == 0xE2);
            Assert.Equal(30, Programa.Unidade.ConfigUS[39]);

            string[] botoes = { "buttonApl_Trava_1", "buttonApl_Trava_2", "buttonApl_Trava_3" };
            for (int t = 1; t <= 3; t++)
            {
                Programa.Na_UI(() =>
                {
                    Programa.Controle<TabControl>(tela, "tabControlAcesso").SelectedIndex = t;
                    Programa.Controle<TextBox>(tela, "textBoxTR" + t + "_Card3").Text = "55" + t;
                });
                Programa.Clica(tela, botoes[t - 1]);
                Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
                Assert.Equal(new byte[] { 0, 0, 0, 0x05, Convert.ToByte(0x50 + t) }, Memoria(0x3C00 + (50 * (t - 1)) + 10, 5));
            }
            Assert.Equal(new byte[] { 0x10, 0, 0, 0, 0x02 }, Memoria(0x3C37, 5));

            Programa.Na_UI(() => tela.Close());
            tela = Abre_Acesso();
            Assert.Equal("0000000552", Texto(tela, "textBoxTR2_Card3"));
            Assert.Equal("0000000553", Texto(tela, "textBoxTR3_Card3"));
            Assert.True(Programa.Na_UI(() => Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_3").Checked));
        }
    }
}
