using System;
using System.Linq;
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
            try { Programa.Inicia(); }
            catch (TimeoutException)
            {
                Principal j = Programa.Janela;
                string estado = (j == null) ? "sem janela" : ("handle " + j.IsHandleCreated + " visivel " + j.Visible);
                if ((j != null) && j.IsHandleCreated)
                {
                    estado += " abertas " + string.Join(",", Programa.Abertas().Select(f => f.GetType().Name + ":" + f.Visible));
                }
                throw new Exception(estado + " InOUTcontrol " + Var_Global.InOUTcontrol + " Erro " + Var_Global.ErroLoad);
            }
        }

        /// <summary>
        /// Closes a form and waits until its modal loop has ended (the form below enabled again).
        /// </summary>
        public static void Fecha(Form tela)
        {
            Programa.Na_UI(() => tela.Close());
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
    }
}
