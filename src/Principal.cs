/*
 * Builds the main window's menu and, once the window is shown, starts the USB connection and
 * reports the result in a label. The constructor adds each top-level menu in call order, and each
 * entry either opens a form or runs an action. Principal_Shown calls Inicia_USB first and only
 * then reads Var_Global.ErroLoad, so the label reflects the outcome of that call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    /// <summary>
    /// Janela principal: liga a USCC pela USB (Principal.USB.cs), carrega a configuração com a
    /// barra de Carregando e abre, pelo menu, as telas que nenhuma outra abre.
    /// </summary>
    public partial class Principal : Form
    {
        private IContainer components = null;
        private MenuStrip menuPrincipal;
        private Label labelUscc;

        public Principal()
        {
            InitializeComponent();
            // Menu appends to the strip as it is called, so the order of these calls is the order
            // of the menus on screen.
            ToolStripMenuItem config = Menu("Configuração");
            Item(config, "Retificadores", () => new Config_UR());
            Item(config, "Geral", () => new Config_geral());
            Item(config, "Baterias", () => new Config_bat());
            Item(config, "Alarmes", () => new Config_alm());
            Item(config, "Acesso", () => new Config_acesso());
            Item(config, "SNMP", () => new Config_Snmp());
            Item(config, "Data e Hora", () => new Config_Dat_hor());
            Item(config, "Log do Sistema", () => new Log_sistema());
            Item(config, "Informações do Sistema", () => new Info_sist());
            Acao(config, "Exportar Configuração", Exporta_Config);
            Acao(config, "Importar Configuração", Importa_Config);
            ToolStripMenuItem status = Menu("Status");
            Item(status, "Alarmes", () => new Stat_alarmes());
            Item(status, "Baterias", () => new Stat_bat());
            ToolStripMenuItem historico = Menu("Históricos");
            Item(historico, "Temperatura de Bateria", () => new Log_temp_bat());
            Item(historico, "Resultados de Teste de Bateria", () => new Resul_Tes_bat());
            Item(historico, "Eventos", () => new Hist_eventos());
            Item(historico, "Data Log", () => new Hist_data_log());
            ToolStripMenuItem testes = Menu("Testes");
            Item(testes, "Shutdown URs", () => new Shutdown_Urs());
            Item(testes, "Sistema", () => new Teste_sist());
            Item(testes, "Relés", () => new Teste_reles());
            Item(testes, "LEDs", () => new Teste_leds());
            ToolStripMenuItem senha = Menu("Senha");
            Item(senha, "Login", () => new Senha());
            Acao(senha, "Log Off", Log_Off);
        }

        /// <summary>
        /// Creates a top-level menu and returns it so the Item and Acao calls can fill its
        /// drop-down.
        /// </summary>
        private ToolStripMenuItem Menu(string texto)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(texto);
            menuPrincipal.Items.Add(menu);
            return menu;
        }

        /// <summary>
        /// Cada item abre a sua tela de forma modal, como as telas abrem a Senha.
        /// </summary>
        private ToolStripMenuItem Item(ToolStripMenuItem menu, string texto, Func<Form> tela)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(texto);
            // The factory runs on every click, so each opening gets a new form instance.
            item.Click += delegate
            {
                // The using block disposes the form once its dialog closes, so the next click
                // never reuses a closed form.
                using (Form form = tela())
                {
                    // ShowDialog blocks until the form closes and makes this window its owner, so
                    // no second screen can be opened from the menu meanwhile.
                    form.ShowDialog(this);
                }
            };
            menu.DropDownItems.Add(item);
            return item;
        }

        private void Principal_Shown(object sender, EventArgs e)
        {
            Inicia_USB();
            // ErroLoad equal to 0 shows the unit code and firmware; any other value shows that the
            // USCC is not connected.
            if (Var_Global.ErroLoad == 0)
            {
                labelUscc.Text = "USCC " + Var_Global.Cod_Uscc + "  -  Firmware " + Var_Global.FW_Version;
            }
            else
            {
                labelUscc.Text = "USCC não conectada";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds the two timers created in InitializeComponent, so
            // disposing it also disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both timers are created here with 10 ms and 300 ms intervals but are not enabled. The
        /// Shown event is wired here, so the USB start depends on this wiring.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuPrincipal = new System.Windows.Forms.MenuStrip();
            this.labelUscc = new System.Windows.Forms.Label();
            this.timerBuff = new System.Windows.Forms.Timer(this.components);
            this.timerAtua = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuPrincipal.Name = "menuPrincipal";
            this.menuPrincipal.Size = new System.Drawing.Size(520, 24);
            this.menuPrincipal.TabIndex = 0;
            // 
            // labelUscc
            // 
            this.labelUscc.AutoSize = true;
            this.labelUscc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUscc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelUscc.Location = new System.Drawing.Point(20, 60);
            this.labelUscc.Name = "labelUscc";
            this.labelUscc.Size = new System.Drawing.Size(0, 20);
            this.labelUscc.TabIndex = 1;
            // 
            // timerBuff
            // 
            this.timerBuff.Interval = 10;
            this.timerBuff.Tick += new System.EventHandler(this.timerBuff_Tick);
            // 
            // timerAtua
            // 
            this.timerAtua.Interval = 300;
            this.timerAtua.Tick += new System.EventHandler(this.timerAtua_Tick);
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.labelUscc);
            this.Controls.Add(this.menuPrincipal);
            this.MainMenuStrip = this.menuPrincipal;
            this.Name = "Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Power Control ----";
            this.Shown += new System.EventHandler(this.Principal_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
