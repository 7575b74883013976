using System;
using System.Windows.Forms;

namespace Power_Control
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada: abre a janela principal, que liga a USB e carrega a USCC.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Principal());
        }
    }
}
