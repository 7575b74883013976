/*
 * Shows a borderless loading window whose progress bar follows the load stage held in
 * Var_Global.InOUTcontrol, polled by a 50 ms timer, and then closes itself. Load sets the bar to 1
 * and starts the timer. Each tick then advances the bar, finishes, times out, or closes at once
 * when Var_Global.ErroLoad is nonzero. On reaching 27 it packs the language setting and two bits
 * of INreportSysMeasure into Var_Global.Cmd_PC and sets Ver_Buff_URs to 1. After 500 ticks without
 * finishing it reports a USB failure and sets ErroLoad to 15.
 */
using System;
using System.Windows.Forms;

namespace Power_Control
{
    public class Carregando : System.Windows.Forms.Form
    {
        public Carregando()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first shown and resets the bar and the tick counter, so the
        /// 500-tick timeout counts from this moment; the Value of 9 set in InitializeComponent is
        /// replaced here.
        /// </summary>
        private void Carregando_Load(object sender, System.EventArgs e)
        {
            progressBarCarre.Value = 1;
            timerCarre.Enabled = true;
            Err = 0;
        }
        /// <summary>
        /// The completion check runs before the bar update, so a bar that reaches 27 during a tick
        /// is acted on at the next tick, about 50 ms later. After Close() the rest of the tick
        /// still runs and updates the bar and caption of the closing form.
        /// </summary>
        private void timerCarre_Tick(object sender, System.EventArgs e)
        {
            int i;
            // Counts ticks since Load; at 50 ms each, 500 ticks is about 25 seconds.
            Err += 1;
            // Any nonzero ErroLoad skips all progress work and closes the window on this tick.
            if (Var_Global.ErroLoad == 0)
            {
                if (progressBarCarre.Value == 27)
                {
                    timerCarre.Enabled = false;
                    // Clears bits 0 and 1 so that only the language chosen below can set them.
                    Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC & 252);
                    // Low two bits of the language byte: 1 sets bit 0, 2 sets bit 1, and 0 or 3
                    // leave both clear. Example: with Cmd_PC 0x00, language 2,
                    // INreportSysMeasure[44] bit 0 clear and [16] bit 7 set, the steps give 0x02,
                    // 0x02, 0x0A and finally 0x0E.
                    decimal x = Convert.ToDecimal(Convert.ToByte(Var_Global.INreportConfigUS[26] & 3));

                    if (x == 1)
                    {
                        Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC | 0x1);
                    }
                    else if (x == 2)
                    {
                        Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC | 0x2);
                    }
                    // Bit 6 of Cmd_PC copies bit 0 of INreportSysMeasure[44].
                    if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[44] & 0x1)) == 0)
                    {
                        Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC & 0xBF);
                    }
                    else
                    {
                        Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC | 0x40);
                    }
                    // Bit 3 of Cmd_PC copies bit 7 of INreportSysMeasure[16].
                    if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[16] & 0x80)) == 0)
                    {
                        Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC & 0xF7);
                    }
                    else
                    {
                        Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC | 0x8);
                    }
                    // Bit 2 is set on every completion, whatever the readings.
                    Var_Global.Cmd_PC = Convert.ToByte(Var_Global.Cmd_PC | 0x4);
                    // Set only on this success path; the timeout and ErroLoad paths leave it
                    // unchanged.
                    Var_Global.Ver_Buff_URs = 1;
                    Close();
                }
                else
                {
                    // Checked only while the bar is short of 27. Because the timer stops in the
                    // same step, the message shows once.
                    if (Err == 500)
                    {
                        MessageBox.Show("Falha ao Carregar, Favor verificar a conexão USB", "USB");
                        // Leaves ErroLoad nonzero, so the shared state tells this timeout apart
                        // from success.
                        Var_Global.ErroLoad = 15;
                        timerCarre.Enabled = false;
                        Close();
                    }
                }
                // Maps the load stage to a bar position: 17 to 21 give 2 to 6, 23 to 26 give 7 to
                // 10, and 0 to 3 give 11 to 14. Stage 4 gives 15 or jumps to 27, 5 to 15 give 16
                // to 26, and 16 gives 27. Each guard sets position n only when the bar is at n-1
                // or below, so the bar never moves back when a stage repeats. Values not listed,
                // such as 22, change nothing.
                if ((Var_Global.InOUTcontrol == 17))
                {
                    if (!(progressBarCarre.Value > 1))
                    {
                        progressBarCarre.Value = 2;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 18))
                {
                    if (!(progressBarCarre.Value > 2))
                    {
                        progressBarCarre.Value = 3;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 19))
                {
                    if (!(progressBarCarre.Value > 3))
                    {
                        progressBarCarre.Value = 4;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 20))
                {
                    if (!(progressBarCarre.Value > 4))
                    {
                        progressBarCarre.Value = 5;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 21))
                {
                    if (!(progressBarCarre.Value > 5))
                    {
                        progressBarCarre.Value = 6;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 23))
                {
                    if (!(progressBarCarre.Value > 6))
                    {
                        progressBarCarre.Value = 7;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 24))
                {
                    if (!(progressBarCarre.Value > 7))
                    {
                        progressBarCarre.Value = 8;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 25))
                {
                    if (!(progressBarCarre.Value > 8))
                    {
                        progressBarCarre.Value = 9;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 26))
                {
                    if (!(progressBarCarre.Value > 9))
                    {
                        progressBarCarre.Value = 10;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 0))
                {
                    if (!(progressBarCarre.Value > 10))
                    {
                        progressBarCarre.Value = 11;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 1))
                {
                    if (!(progressBarCarre.Value > 11))
                    {
                        progressBarCarre.Value = 12;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 2))
                {
                    if (!(progressBarCarre.Value > 12))
                    {
                        progressBarCarre.Value = 13;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 3))
                {
                    if (!(progressBarCarre.Value > 13))
                    {
                        progressBarCarre.Value = 14;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 4))
                {

                    if (!(progressBarCarre.Value > 14))
                    {
                        // At stage 4 the code value picks the path. With 20 the bar continues
                        // through stages 5 to 16. With 18 or 19 it jumps straight to 27 and
                        // finishes on the next tick. Any other value leaves the bar where it is.
                        if (Var_Global.Cod_Uscc == 20)
                        {
                            progressBarCarre.Value = 15;
                        }
                        else if (Var_Global.Cod_Uscc == 18)
                        {
                            progressBarCarre.Value = 27;
                        }
                        else if (Var_Global.Cod_Uscc == 19)
                        {
                            progressBarCarre.Value = 27;
                        }
                    }
                }
                else if ((Var_Global.InOUTcontrol == 5))
                {
                    if (!(progressBarCarre.Value > 15))
                    {
                        progressBarCarre.Value = 16;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 6))
                {
                    if (!(progressBarCarre.Value > 16))
                    {
                        progressBarCarre.Value = 17;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 7))
                {
                    if (!(progressBarCarre.Value > 17))
                    {
                        progressBarCarre.Value = 18;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 8))
                {
                    if (!(progressBarCarre.Value > 18))
                    {
                        progressBarCarre.Value = 19;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 9))
                {
                    if (!(progressBarCarre.Value > 19))
                    {
                        progressBarCarre.Value = 20;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 10))
                {
                    if (!(progressBarCarre.Value > 20))
                    {
                        progressBarCarre.Value = 21;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 11))
                {
                    if (!(progressBarCarre.Value > 21))
                    {
                        progressBarCarre.Value = 22;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 12))
                {
                    if (!(progressBarCarre.Value > 22))
                    {
                        progressBarCarre.Value = 23;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 13))
                {
                    if (!(progressBarCarre.Value > 23))
                    {
                        progressBarCarre.Value = 24;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 14))
                {
                    if (!(progressBarCarre.Value > 24))
                    {
                        progressBarCarre.Value = 25;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 15))
                {
                    if (!(progressBarCarre.Value > 25))
                    {
                        progressBarCarre.Value = 26;
                    }
                }
                else if ((Var_Global.InOUTcontrol == 16))
                {
                    // This step has no guard, but 27 is the bar's Maximum, so it stays in range.
                    progressBarCarre.Value = 27;
                }
                // Uses the same language bits as above: 0 gives the Portuguese caption, 1 Spanish,
                // 2 English. Left moves because the three captions differ in width, and a value of
                // 3 keeps the previous text.
                i = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 3));  // 26 - buffer de idioma
                if (i == 0)
                {
                    label10.Text = "Carregando ...";
                    label10.Left = 82;
                }
                else if (i == 1)
                {
                    label10.Text = "Cargando ...";
                    label10.Left = 88;

                }
                else if (i == 2)
                {
                    label10.Text = "Loading ...";
                    label10.Left = 95;

                }
                // The caption starts hidden and appears on the first tick, once its language has
                // been set.
                label10.Visible = true;
            }
            else
            {
                // Closes without touching Cmd_PC or Ver_Buff_URs.
                timerCarre.Enabled = false;
                Close();
            }
        }


        // METODOS
        protected override void Dispose(bool disposing)
        {
            // The timer was created in the components container, so disposing the container
            // releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; the bar's Maximum of 27 matches the final stage in timerCarre_Tick,
        /// and the 50 ms Interval sets the length of the 500-tick timeout. It also wires the Load
        /// and Tick handlers, so the constructor must call it before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Carregando));
            this.progressBarCarre = new System.Windows.Forms.ProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.timerCarre = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBarCarre
            // 
            this.progressBarCarre.Location = new System.Drawing.Point(34, 71);
            this.progressBarCarre.Maximum = 27;
            this.progressBarCarre.Name = "progressBarCarre";
            this.progressBarCarre.Size = new System.Drawing.Size(219, 23);
            this.progressBarCarre.Step = 27;
            this.progressBarCarre.TabIndex = 0;
            this.progressBarCarre.Value = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label10.Location = new System.Drawing.Point(82, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 24);
            this.label10.TabIndex = 29;
            this.label10.Text = "Carregando ...";
            this.label10.Visible = false;
            // 
            // timerCarre
            // 
            this.timerCarre.Interval = 50;
            this.timerCarre.Tick += new System.EventHandler(this.timerCarre_Tick);
            // 
            // Carregando
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(292, 123);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.progressBarCarre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Carregando";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carregando";
            this.Load += new System.EventHandler(this.Carregando_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Tick counter for the timeout, reset in Load.
        /// </summary>
        private int Err;
        private System.Windows.Forms.ProgressBar progressBarCarre;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer timerCarre;
        /// <summary>
        /// Holds timerCarre so that Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
