using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Power_Control.Simulador;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Power_Control.Testes
{
    /// <summary>
    /// Runs the program as Main joins it (Principal, its USB loop, the simulated unit) on one
    /// UI thread, and lets a test click through it and read what the forms show.
    /// </summary>
    public static class Programa
    {
        private static Thread UI;
        private static readonly AutoResetEvent Pedido = new AutoResetEvent(false);
        public static Principal Janela;
        public static UnidadeUSCC Unidade;

        /// <summary>
        /// Closes the running program, plugs in a new simulated unit (or none) and starts the
        /// program again; returns once the loading bar has closed.
        /// </summary>
        public static void Inicia(bool com_unidade = true)
        {
            if (UI == null)
            {
                UI = new Thread(() =>
                {
                    while (true)
                    {
                        Pedido.WaitOne();
                        Janela = new Principal();
                        Application.Run(Janela);
                    }
                });
                UI.IsBackground = true;
                UI.SetApartmentState(ApartmentState.STA);
                UI.Start();
            }
            Fecha();
            Var_Global.ErroLoad = 0;
            Var_Global.InOUTcontrol = 0;
            Var_Global.InOUT = 0;
            Var_Global.Senha_OK = false;
            Var_Global.Cmd_PC = 0;
            Unidade = com_unidade ? new UnidadeUSCC() : null;
            UnidadeUSCC.Atual = Unidade;
            Pedido.Set();
            // The loading is over once Principal_Shown has written the unit's label (before that
            // Carregando may not have opened yet).
            Espera(() => (Janela != null) && Janela.IsHandleCreated && Janela.Visible && Abertas().Length == 1
                && Na_UI(() => Janela.Controls.Find("labelUscc", false).First().Text != ""), 20000);
        }

        private static void Fecha()
        {
            if ((Janela != null) && Janela.IsHandleCreated)
            {
                Principal janela = Janela;
                Form[] filhas = null;
                janela.Invoke(new Action(() =>
                {
                    filhas = Application.OpenForms.Cast<Form>().Where(f => f != janela).Reverse().ToArray();
                    foreach (Form f in filhas)
                    {
                        f.Enabled = true;
                        f.Close();
                    }
                }));
                // The main window closes only once the modal loops of its forms have ended (Mono
                // ignores Close on a disabled form, and a modal loop would swallow the main one's).
                Espera(() => Na_UI(() => Application.OpenForms.Count == 1));
                Thread.Sleep(200);
                Janela = null;
                janela.Invoke(new Action(() => janela.Close()));
                Thread.Sleep(200);
            }
        }

        public static Form[] Abertas()
        {
            if ((Janela == null) || !Janela.IsHandleCreated)
            {
                return new Form[0];
            }
            return Na_UI(() => Application.OpenForms.Cast<Form>().ToArray());
        }

        /// <summary>
        /// Clicks a menu entry of the main window, e.g. Menu("Configuração", "Retificadores").
        /// Queued on the UI thread, since the form it opens is modal.
        /// </summary>
        public static void Menu(params string[] caminho)
        {
            Janela.BeginInvoke(new Action(() =>
            {
                ToolStripItemCollection itens = Janela.MainMenuStrip.Items;
                ToolStripMenuItem item = null;
                foreach (string texto in caminho)
                {
                    item = itens.OfType<ToolStripMenuItem>().First(i => i.Text == texto);
                    itens = item.DropDownItems;
                }
                item.PerformClick();
            }));
        }

        /// <summary>
        /// Waits for an open form of type T (and, with carregada, for its load to finish: the
        /// form enabled and no job left in InOUTcontrol).
        /// </summary>
        public static T Tela<T>(bool carregada = true) where T : Form
        {
            T tela = null;
            Espera(() => (tela = Abertas().OfType<T>().FirstOrDefault(f => f.Visible)) != null);
            if (carregada)
            {
                Espera(() => Na_UI(() => tela.Enabled) && (Var_Global.InOUTcontrol == 0));
                Thread.Sleep(300);
            }
            return tela;
        }

        public static T Controle<T>(Form tela, string nome) where T : Control
        {
            return Na_UI(() => (T)tela.Controls.Find(nome, true).First());
        }

        /// <summary>
        /// Clicks a button, queued on the UI thread (its handler may show a modal box).
        /// </summary>
        public static void Clica(Form tela, string botao)
        {
            Button b = Controle<Button>(tela, botao);
            tela.BeginInvoke(new Action(() => b.PerformClick()));
        }

        /// <summary>
        /// Waits for a message box, closes it with the button whose text is given (or the first)
        /// and returns its text.
        /// </summary>
        public static string Mensagem(string botao = null, int ms = 10000)
        {
            Form caixa = null;
            Espera(() => (caixa = Abertas().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null, ms);
            Thread.Sleep(100);
            string texto = (string)caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa);
            Button[] botoes = (Button[])caixa.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa);
            Button escolhido = botoes.First(b => (b != null) && ((botao == null) || (b.Text == botao)));
            Na_UI(() => escolhido.PerformClick());
            Espera(() => !Abertas().Contains(caixa));
            return texto;
        }

        /// <summary>
        /// Logs in through Senha with the unit's password, as a user does: from the menu, or
        /// from a click on a locked screen's control. Returns the Senha that opened.
        /// </summary>
        public static Senha Login(string senha = "1234", Control clicado = null)
        {
            if (clicado == null)
            {
                Menu("Senha", "Login");
            }
            else
            {
                clicado.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(clicado, new object[] { EventArgs.Empty })));
            }
            Senha tela = Tela<Senha>(false);
            Espera(() => Na_UI(() => Controle<TextBox>(tela, "textBoxSenha").Enabled));
            Na_UI(() => Controle<TextBox>(tela, "textBoxSenha").Text = senha);
            Clica(tela, "buttonLog_on");
            Mensagem();
            Espera(() => !Abertas().Contains(tela));
            return tela;
        }

        /// <summary>
        /// Closes a form and waits until its modal loop has ended (the form below enabled again).
        /// </summary>
        public static void Fecha(Form tela)
        {
            Espera(() => Na_UI(() => tela.Enabled));
            Na_UI(() => tela.Close());
            Fechou(tela);
        }

        /// <summary>
        /// Waits until a form that closes itself has gone and its modal loop has ended.
        /// </summary>
        public static void Fechou(Form tela)
        {
            Espera(() => !Abertas().Contains(tela));
            Espera(() => Na_UI(() => Abertas().Last().Enabled));
            Thread.Sleep(200);
        }

        /// <summary>
        /// Answers the program's open or save file dialog (under Mono a form in OpenForms):
        /// types the path in its file-name box and clicks its Open / Save button.
        /// </summary>
        public static void Arquivo(string caminho)
        {
            Form dialogo = null;
            Espera(() => (dialogo = Abertas().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null);
            Thread.Sleep(200);
            BindingFlags campo = BindingFlags.NonPublic | BindingFlags.Instance;
            Na_UI(() =>
            {
                object dono = dialogo.GetType().GetField("owner", campo).GetValue(dialogo);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", campo).GetValue(dono)).Text = caminho;
                ((Button)typeof(FileDialog).GetField("openSaveButton", campo).GetValue(dono)).PerformClick();
            });
            Espera(() => !Abertas().Contains(dialogo));
        }

        /// <summary>
        /// The unit becomes another model (ConfigUS[44]) and the program reads its configuration
        /// again.
        /// </summary>
        public static void Modelo(int codigo)
        {
            Unidade.ConfigUS[44] = Convert.ToByte(codigo);
            Na_UI(() => Var_Global.InOUTcontrol = 17);
            Espera(() => (Var_Global.InOUTcontrol == 0) && (Var_Global.Cod_Uscc == codigo));
        }

        public static string Celula(DataGridView grade, int linha, int coluna)
        {
            return Na_UI(() => Convert.ToString(grade.Rows[linha].Cells[coluna].Value));
        }

        public static void Valor(Form tela, string nome, decimal valor)
        {
            NumericUpDown n = Controle<NumericUpDown>(tela, nome);
            Na_UI(() => n.Value = valor);
        }

        public static decimal Valor(Form tela, string nome)
        {
            NumericUpDown n = Controle<NumericUpDown>(tela, nome);
            return Na_UI(() => n.Value);
        }

        public static T Na_UI<T>(Func<T> f)
        {
            return (T)Janela.Invoke(f);
        }

        public static void Na_UI(Action a)
        {
            Janela.Invoke(a);
        }

        public static void Espera(Func<bool> condicao, int ms = 10000)
        {
            DateTime fim = DateTime.Now.AddMilliseconds(ms);
            while (!condicao())
            {
                if (DateTime.Now > fim)
                {
                    throw new TimeoutException("condição não chegou");
                }
                Thread.Sleep(20);
            }
        }
    }
}
