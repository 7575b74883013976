/*
 * Shows the USCC event history through the shared Var_Global fields. Le_Eventos asks the USB loop
 * in Principal to read the event memory at 0x010000 with code 58; the erase button asks it to
 * erase with code 60. While a request runs, the form is disabled and timerEventos polls every 50
 * ms until InOUTcontrol is back to 0 or ErroLoad is set. A finished read fills the list from
 * Var_Global.Eventos. A finished erase shows a message and starts a new read, so the list then
 * shows the emptied memory.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    /// <summary>
    /// Histórico de eventos: lê a memória de eventos da USCC (0x010000) para Var_Global.Eventos e
    /// lista cada evento com data e hora e o nome de Eventos_Alr; apaga os eventos (0x3C).
    /// </summary>
    public class Hist_eventos : Form
    {
        private IContainer components = null;
        private ListView listViewEventos;
        private ColumnHeader columnData;
        private ColumnHeader columnEvento;
        private Button buttonAtualiza;
        private Button buttonApaga;
        private Timer timerEventos;
        // Trabalho em espera no laço: apagar (60) ou ler (58).
        private bool Apagando;

        public Hist_eventos()
        {
            InitializeComponent();
        }

        private void Hist_eventos_Load(object sender, EventArgs e)
        {
            Le_Eventos();
        }

        /// <summary>
        /// Pede ao laço a leitura da memória de eventos; o timer espera o fim.
        /// </summary>
        private void Le_Eventos()
        {
            // H, M and L form address 0x010000, which the loop maps to the Eventos buffer;
            // QTD_bytes 58 is the largest chunk the loop sends per exchange.
            Var_Global.H_EEPROM = 1;
            Var_Global.M_EEPROM = 0;
            Var_Global.L_EEPROM = 0;
            Var_Global.QTD_bytes = 58;
            Var_Global.InOUTcontrol = 58;
            Apagando = false;
            timerEventos.Enabled = true;
            this.Enabled = false;
        }

        private void timerEventos_Tick(object sender, EventArgs e)
        {
            // Bits 0-1 of byte 26 of the USCC configuration select the message language.
            int Idioma = Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3);
            // The error test comes first because a failed exchange also sets InOUTcontrol to 0,
            // which would otherwise look like success.
            if (Var_Global.ErroLoad != 0)
            {
                timerEventos.Enabled = false;
                if (Apagando)
                {
                    MessageBox.Show(Func_msg.Msg_Limp_Erro(Idioma), "Power Control");
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Idioma), "Power Control");
                }
                // O Mono não fecha uma tela desabilitada.
                this.Enabled = true;
                Close();
            }
            else if (Var_Global.InOUTcontrol == 0)
            {
                timerEventos.Enabled = false;
                if (Apagando)
                {
                    MessageBox.Show(Func_msg.Msg_Limp_Eve(Idioma), "Power Control");
                    // Reading again after the erase keeps the list in step with the device; it
                    // also clears Apagando and restarts the timer.
                    Le_Eventos();
                }
                else
                {
                    Carrega_Eventos();
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Registros de 5 bytes: data compactada (dia 5 bits, mês 4, ano-2000 8, hora 5, minuto 6,
        /// 4 livres) e o código do alarme. O laço para no primeiro registro sem data.
        /// </summary>
        private void Carrega_Eventos()
        {
            int Idioma = Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3);
            listViewEventos.Items.Clear();
            // Only the leading 5-byte records that the loop counted before the first empty date
            // are shown; when qtde_bytes_eventos is 0 the list stays empty.
            for (int pos = 0; pos + 5 <= Var_Global.qtde_bytes_eventos; pos += 5)
            {
                byte[] ev = Var_Global.Eventos;
                int dia = ev[pos] >> 3;
                // Example: a first byte of 0x79 gives day 15 (0x79 >> 3), and its low bits 001
                // together with the top bit of the second byte give the month. A third byte of
                // 0x28 and a fourth byte of 0xF0 give hour 10 and minute 15.
                int mes = ((ev[pos] & 0x07) << 1) | (ev[pos + 1] >> 7);
                int ano = ((ev[pos + 1] & 0x7F) << 1) | (ev[pos + 2] >> 7);
                int hora = (ev[pos + 2] & 0x7C) >> 2;
                int minuto = ((ev[pos + 2] & 0x03) << 4) | (ev[pos + 3] >> 4);
                string Data_Hora = dia.ToString("00") + "/" + mes.ToString("00") + "/" + (2000 + ano) + "   " + hora.ToString("00") + ":" + minuto.ToString("00");
                ListViewItem item = new ListViewItem(Data_Hora);
                // The fifth byte is the alarm code, turned into text in the chosen language.
                item.SubItems.Add(Eventos_Alr.Alarmes(ev[pos + 4], Idioma));
                listViewEventos.Items.Add(item);
            }
        }

        private void buttonAtualiza_Click(object sender, EventArgs e)
        {
            Le_Eventos();
        }

        private void buttonApaga_Click(object sender, EventArgs e)
        {
            int Idioma = Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3);
            if (MessageBox.Show(Func_msg.Msg_Limp_memo(Idioma), "Power Control", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The loop handles code 60 as a single erase exchange; setting Apagando sends the
                // result to the erase messages.
                Var_Global.InOUTcontrol = 60;
                Apagando = true;
                timerEventos.Enabled = true;
                this.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewEventos = new System.Windows.Forms.ListView();
            this.columnData = new System.Windows.Forms.ColumnHeader();
            this.columnEvento = new System.Windows.Forms.ColumnHeader();
            this.buttonAtualiza = new System.Windows.Forms.Button();
            this.buttonApaga = new System.Windows.Forms.Button();
            this.timerEventos = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // listViewEventos
            // 
            this.listViewEventos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnData, this.columnEvento });
            this.listViewEventos.FullRowSelect = true;
            this.listViewEventos.GridLines = true;
            this.listViewEventos.Location = new System.Drawing.Point(12, 12);
            this.listViewEventos.Name = "listViewEventos";
            this.listViewEventos.Size = new System.Drawing.Size(440, 330);
            this.listViewEventos.TabIndex = 0;
            this.listViewEventos.View = System.Windows.Forms.View.Details;
            // 
            // columnData
            // 
            this.columnData.Text = "Data / Hora";
            this.columnData.Width = 150;
            // 
            // columnEvento
            // 
            this.columnEvento.Text = "Evento";
            this.columnEvento.Width = 260;
            // 
            // buttonAtualiza
            // 
            this.buttonAtualiza.Location = new System.Drawing.Point(12, 352);
            this.buttonAtualiza.Name = "buttonAtualiza";
            this.buttonAtualiza.Size = new System.Drawing.Size(135, 28);
            this.buttonAtualiza.TabIndex = 1;
            this.buttonAtualiza.Text = "Atualizar";
            this.buttonAtualiza.UseVisualStyleBackColor = true;
            this.buttonAtualiza.Click += new System.EventHandler(this.buttonAtualiza_Click);
            // 
            // buttonApaga
            // 
            this.buttonApaga.Location = new System.Drawing.Point(317, 352);
            this.buttonApaga.Name = "buttonApaga";
            this.buttonApaga.Size = new System.Drawing.Size(135, 28);
            this.buttonApaga.TabIndex = 2;
            this.buttonApaga.Text = "Apagar Eventos";
            this.buttonApaga.UseVisualStyleBackColor = true;
            this.buttonApaga.Click += new System.EventHandler(this.buttonApaga_Click);
            // 
            // timerEventos
            // 
            this.timerEventos.Interval = 50;
            this.timerEventos.Tick += new System.EventHandler(this.timerEventos_Tick);
            // 
            // Hist_eventos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(464, 392);
            this.Controls.Add(this.buttonApaga);
            this.Controls.Add(this.buttonAtualiza);
            this.Controls.Add(this.listViewEventos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hist_eventos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Eventos da USCC ----";
            this.Load += new System.EventHandler(this.Hist_eventos_Load);
            this.ResumeLayout(false);
        }
    }
}
