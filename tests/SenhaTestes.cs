/*
 * Tests the Senha form against the password the simulated unit keeps. It covers logging on, a
 * wrong password, no unit, what the new-password box accepts, changing the password on the unit,
 * and disposal of a Senha opened from another screen. Abre and Altera reuse the open and change
 * steps. Programa.Login is used where a test only needs to be logged in.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Power_Control.Testes
{
    public class SenhaTestes
    {
        [Fact]
        public void Login_com_a_senha_da_unidade()
        {
            Programa.Inicia();
            Programa.Login("1234");
            Assert.True(Var_Global.Senha_OK);
        }

        private static Senha Abre()
        {
            Programa.Menu("Senha", "Login");
            Senha tela = Programa.Tela<Senha>();
            // Nothing is typed until the password box is enabled.
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxSenha").Enabled));
            return tela;
        }

        [Fact]
        public void Senha_errada_nao_entra()
        {
            Programa.Inicia();
            Senha tela = Abre();
            // 9999 differs from the unit's 1234.
            Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxSenha").Text = "9999");
            Programa.Clica(tela, "buttonLog_on");
            Assert.Equal(Func_msg.Msg_Log_on_senha(0), Programa.Mensagem());
            Assert.False(Var_Global.Senha_OK);
            Programa.Fecha(tela);
        }

        [Fact]
        public void Sem_unidade_avisa_e_fecha_deixando_a_janela_principal_livre()
        {
            Programa.Inicia(com_unidade: false);
            Programa.Menu("Senha", "Login");
            Senha tela = Programa.Tela<Senha>(false);
            // The expected text depends on the low two bits of byte 26 of the configuration
            // buffer.
            Assert.Equal(Func_msg.Msg_Config_Erro(Var_Global.INreportConfigUS[26] & 3), Programa.Mensagem());
            // Senha closes on its own here, so the test only waits for it to go.
            Programa.Fechou(tela);
            Assert.True(Programa.Na_UI(() => Programa.Janela.Enabled));
        }

        [Fact]
        public void Nova_senha_so_aceita_digitos_digitados()
        {
            Programa.Inicia();
            Senha tela = Abre();
            Programa.Clica(tela, "buttonAlt_senha");
            TextBox nova = Programa.Controle<TextBox>(tela, "textBoxN_senha");
            Programa.Espera(() => Programa.Na_UI(() => nova.Visible));
            // Each key as the window system hands it to the box (WM_CHAR).
            MethodInfo wndproc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in "AB12")
            {
                // 0x0102 is WM_CHAR. Sending each character through WndProc runs the box's key
                // filtering, which setting Text directly would bypass.
                Programa.Na_UI(() => wndproc.Invoke(nova, new object[] { Message.Create(nova.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) }));
            }
            // The letters A and B are dropped, leaving only the digits.
            Assert.Equal("12", Programa.Na_UI(() => nova.Text));
            Programa.Fecha(tela);
        }

        private static string Altera(Senha tela, string atual, string nova)
        {
            // The first click shows the new-password box, and the second submits the current and
            // new passwords.
            Programa.Clica(tela, "buttonAlt_senha");
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxN_senha").Visible));
            Programa.Na_UI(() =>
            {
                Programa.Controle<TextBox>(tela, "textBoxSenha").Text = atual;
                Programa.Controle<TextBox>(tela, "textBoxN_senha").Text = nova;
            });
            Programa.Clica(tela, "buttonAlt_senha");
            return Programa.Mensagem();
        }

        [Fact]
        public void Troca_de_senha_fica_na_unidade_e_senha_curta_e_recusada()
        {
            Programa.Inicia();
            Senha tela = Abre();
            // A two-digit new password is refused, and the form stays open for another try.
            Assert.Equal(Func_msg.Msg_Log_Alt_senha(0), Altera(tela, "1234", "56"));
            Programa.Clica(tela, "buttonLog_on");
            Assert.Equal(Func_msg.Msg_Log_Alt_senha_ok(0), Altera(tela, "1234", "5678"));
            Programa.Fechou(tela);
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            // The unit keeps the password as four ASCII characters starting at byte 34 of its
            // configuration.
            Assert.Equal("5678", Encoding.ASCII.GetString(Programa.Unidade.ConfigUS, 34, 4));
            Programa.Login("5678");
            Assert.True(Var_Global.Senha_OK);
        }

        /// <summary>
        /// A screen's own Senha is disposed once it closes: under Mono an undisposed one is
        /// finalized later against its disposed owner screen, which ends the program.
        /// </summary>
        [Fact]
        public void Senha_aberta_por_uma_tela_e_descartada_ao_fechar()
        {
            Programa.Inicia();
            Programa.Menu("Configuração", "Alarmes");
            Config_alm alarmes = Programa.Tela<Config_alm>();
            // Clicking the relay tab of the alarm screen opens that screen's own Senha.
            Senha senha = Programa.Login("1234", Programa.Controle<TabPage>(alarmes, "tabPageReles"));
            Programa.Fecha(alarmes);
            Assert.True(senha.IsDisposed);

            // Forcing a collection and waiting for finalizers runs any pending finalizer now.
            // Opening and closing another screen afterwards then shows the program survived it.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Programa.Menu("Configuração", "Retificadores");
            Programa.Fecha(Programa.Tela<Config_UR>());
        }
    }
}
