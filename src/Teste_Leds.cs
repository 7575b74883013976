/*
 * Runs a timed LED test from a small window by setting bit 16 of the shared command byte
 * Var_Global.Cmd_PC and clearing it again. The constructor localizes the captions, and Load then
 * saves the button caption so later resets can restore it. The button toggles the test on or off.
 * A one-second timer appends a dot per tick and ends the test by itself. A nonzero
 * Var_Global.ErroLoad makes the button or timer reset the button and close the window, and closing
 * always clears the bit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    public class Teste_leds : System.Windows.Forms.Form
    {
        private IContainer components = null;
        /// <summary>
        /// Counts timer ticks since the test started; it is reset to 0 on each start.
        /// </summary>
        private int T_led;
        /// <summary>
        /// Captured in Load, after the constructor has localized the caption, so every reset
        /// removes the appended dots.
        /// </summary>
        private string Txt_bt;
        private Panel panelTes_leds;
        private Button buttonTes_leds;
        private Label label10;
        private Timer timerTes_led;
        public Teste_leds()
        {
            this.InitializeComponent();
            // Only the low two bits pick the language: 0 is Portuguese, 1 Spanish and 2 English,
            // while 3 keeps the designer texts.
            int num = Convert.ToInt16((Convert.ToByte(Var_Global.INreportConfigUS[26] & 3)));
            if (num == 0)
            {
                this.Text = " ---- Teste LED ----";
                this.label10.Text = "Teste LEDs";
                this.label10.Location = new Point(119, 26);
                this.buttonTes_leds.Text = "Aplicar";
            }
            else if (num == 1)
            {
                this.Text = " ---- Prueba LED ----";
                this.label10.Text = "Prueba LEDs";
                this.label10.Location = new Point(119, 26);
                this.buttonTes_leds.Text = "Aplicar";
            }
            else if (num == 2)
            {
                this.Text = " ---- LED Test ----";
                this.label10.Text = "LED test";
                this.label10.Location = new Point(128, 26);
                this.buttonTes_leds.Text = "Apply";
            }
        }

        private void Teste_leds_Load(object sender, EventArgs e)
        {
            this.Txt_bt = this.buttonTes_leds.Text;
        }

        private void buttonTes_leds_Click(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                if (!this.timerTes_led.Enabled)
                {
                    Var_Global.Cmd_PC = Convert.ToByte((int)Var_Global.Cmd_PC | 16);
                    this.buttonTes_leds.BackColor = Color.PaleVioletRed;
                    this.T_led = 0;
                    this.timerTes_led.Enabled = true;
                }
                else
                {
                    // The mask -17 is the complement of 16, so only the LED-test bit is cleared
                    // and the other command bits stay.
                    Var_Global.Cmd_PC = Convert.ToByte((int)Var_Global.Cmd_PC & -17);
                    this.buttonTes_leds.BackColor = Color.LightGreen;
                    this.buttonTes_leds.Text = this.Txt_bt;
                    this.timerTes_led.Enabled = false;
                }
            }
            else
            {
                // With a load error the button never starts a test; it only resets the button and
                // closes the window.
                this.buttonTes_leds.BackColor = Color.LightGreen;
                this.buttonTes_leds.Text = this.Txt_bt;
                this.timerTes_led.Enabled = false;
                this.Close();
            }
        }

        private void timerTes_led_Tick(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                // T_led runs from 0 to 6 over seven ticks, each adding one dot, and the eighth
                // tick (T_led 7) ends the test, about eight seconds at the 1000 ms interval.
                if (this.T_led <= 6)
                {
                    this.buttonTes_leds.Text = this.buttonTes_leds.Text + ".";
                    this.T_led++;
                }
                else
                {
                    Var_Global.Cmd_PC = Convert.ToByte((int)Var_Global.Cmd_PC & -17);
                    this.buttonTes_leds.BackColor = Color.LightGreen;
                    this.buttonTes_leds.Text = this.Txt_bt;
                    this.timerTes_led.Enabled = false;
                }
            }
            else
            {
                this.buttonTes_leds.BackColor = Color.LightGreen;
                this.buttonTes_leds.Text = this.Txt_bt;
                this.timerTes_led.Enabled = false;
                this.Close();
            }
        }

        private void Teste_leds_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing here as well keeps the bit from staying set when the window is closed
            // mid-test.
            Var_Global.Cmd_PC = Convert.ToByte((int)Var_Global.Cmd_PC & -17);
            this.buttonTes_leds.BackColor = Color.LightGreen;
            this.buttonTes_leds.Text = this.Txt_bt;
            this.timerTes_led.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Teste_leds));
            this.panelTes_leds = new Panel();
            this.buttonTes_leds = new Button();
            this.label10 = new Label();
            this.timerTes_led = new Timer(this.components);
            this.panelTes_leds.SuspendLayout();
            base.SuspendLayout();
            this.panelTes_leds.BackColor = Color.Silver;
            this.panelTes_leds.BorderStyle = BorderStyle.Fixed3D;
            this.panelTes_leds.Controls.Add(this.buttonTes_leds);
            this.panelTes_leds.Controls.Add(this.label10);
            this.panelTes_leds.Location = new Point(12, 12);
            this.panelTes_leds.Name = "panelTes_leds";
            this.panelTes_leds.Size = new Size(335, 168);
            this.panelTes_leds.TabIndex = 48;
            this.buttonTes_leds.BackColor = Color.LightGreen;
            this.buttonTes_leds.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.buttonTes_leds.Location = new Point(105, 69);
            this.buttonTes_leds.Name = "buttonTes_leds";
            this.buttonTes_leds.Size = new Size(130, 50);
            this.buttonTes_leds.TabIndex = 53;
            this.buttonTes_leds.Text = "Leds";
            this.buttonTes_leds.UseVisualStyleBackColor = false;
            this.buttonTes_leds.Click += new EventHandler(this.buttonTes_leds_Click);
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(128, 27);
            this.label10.Name = "label10";
            this.label10.Size = new Size(84, 20);
            this.label10.TabIndex = 52;
            this.label10.Text = "LED Test";
            this.timerTes_led.Interval = 1000;
            this.timerTes_led.Tick += new EventHandler(this.timerTes_led_Tick);
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            base.ClientSize = new Size(359, 192);
            base.Controls.Add(this.panelTes_leds);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "Teste_leds";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " ---- Teste Leds ----";
            base.FormClosed += new FormClosedEventHandler(this.Teste_leds_FormClosed);
            base.Load += new EventHandler(this.Teste_leds_Load);
            this.panelTes_leds.ResumeLayout(false);
            this.panelTes_leds.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
