using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Power_Control.Testes
{
    /// <summary>
    /// Helpers of the configuration-screen tests.
    /// </summary>
    public static class Auxiliar
    {
        /// <summary>
        /// Programa.Inicia after closing, one by one, the forms a previous test left open (under
        /// Mono the main window does not close while a modal form is still up).
        /// </summary>
        public static void Inicia()
        {
            Form aberta;
            while ((aberta = Programa.Abertas().LastOrDefault(f => f != Programa.Janela)) != null)
            {
                Fecha(aberta);
            }
            Programa.Inicia();
            // Principal sets InOUTcontrol = 0 just after Carregando's modal loop ends: wait for
            // it, or a form opened now would have its first job overwritten.
            FieldInfo carga = typeof(Principal).GetField("Carga_Inicial", BindingFlags.NonPublic | BindingFlags.Instance);
            Programa.Espera(() => !Programa.Na_UI(() => (bool)carga.GetValue(Programa.Janela)));
        }

        /// <summary>
        /// Closes a form and waits until its modal loop has ended (the form below enabled again).
        /// </summary>
        public static void Fecha(Form tela)
        {
            Programa.Espera(() => Programa.Na_UI(() => tela.Enabled));
            Programa.Na_UI(() => tela.Close());
            Fechou(tela);
        }

        /// <summary>
        /// Waits until a form that closes itself has gone and its modal loop has ended.
        /// </summary>
        public static void Fechou(Form tela)
        {
            Programa.Espera(() => !Programa.Abertas().Contains(tela));
            Programa.Espera(() => Programa.Na_UI(() => Programa.Abertas().Last().Enabled));
            Thread.Sleep(200);
        }

        /// <summary>
        /// Answers the program's open or save file dialog (under Mono a form in OpenForms):
        /// types the path in its file-name box and clicks its Open / Save button.
        /// </summary>
        public static void Arquivo(string caminho)
        {
            Form dialogo = null;
            Programa.Espera(() => (dialogo = Programa.Abertas().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null);
            Thread.Sleep(200);
            Programa.Na_UI(() =>
            {
                ComboBox nome = dialogo.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*."));
                nome.Text = caminho;
                dialogo.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
            Programa.Espera(() => !Programa.Abertas().Contains(dialogo));
        }
    
        public static void Valor(Form tela, string nome, decimal valor)
        {
            NumericUpDown n = Programa.Controle<NumericUpDown>(tela, nome);
            Programa.Na_UI(() => n.Value = valor);
        }

        public static decimal Valor(Form tela, string nome)
        {
            NumericUpDown n = Programa.Controle<NumericUpDown>(tela, nome);
            return Programa.Na_UI(() => n.Value);
        }
    }
}
