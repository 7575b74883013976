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
            Espera(() => (Janela != null) && Janela.IsHandleCreated && Janela.Visible && Abertas().Length == 1, 20000);
        }

        private static void Fecha()
        {
            if ((Janela != null) && Janela.IsHandleCreated)
            {
                Principal janela = Janela;
                Janela = null;
                janela.Invoke(new Action(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != janela).Reverse().ToArray())
                    {
                        f.Close();
                    }
                    janela.Close();
                }));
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
