/*
 * Applies a configuration held in the Var_Global Import arrays to the matching live arrays,
 * through a small fixed dialog with two check boxes and one button. On load, the low two bits of
 * INreportConfigUS[26] pick Spanish (1) or English (2) captions; any other value keeps the
 * Portuguese captions set in InitializeComponent. The button first writes the check box choices
 * into ImportConfigUS byte 43 and, where asked, the current date and time. It then copies every
 * Import array into its live array, sets InOUTcontrol and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    public class Grava_config : Form
    {
        private CheckBox checkBoxAlt_senha;

        private IContainer components = null;

        private CheckBox checkBoxAlt_hora;

        private Button buttonGravar_US;


        public Grava_config()
        {
            this.InitializeComponent();
        }


        private void buttonGravar_US_Click(object sender, EventArgs e)
        {
            try
            {
                // When ErroLoad is nonzero, nothing is copied; only the error message is shown
                // before closing.
                if (Var_Global.ErroLoad == 0)
                {
                    // Before the bulk copy, indices 33, 40, 41, 44 and 45 of ImportConfigUS are
                    // overwritten with the live values, so those live bytes survive the import.
                    Var_Global.ImportConfigUS[33] = Var_Global.INreportConfigUS[33];
                    Var_Global.ImportConfigUS[40] = Var_Global.INreportConfigUS[40];
                    Var_Global.ImportConfigUS[41] = Var_Global.INreportConfigUS[41];
                    Var_Global.ImportConfigUS[44] = Var_Global.INreportConfigUS[44];
                    Var_Global.ImportConfigUS[45] = Var_Global.INreportConfigUS[45];
                    // With the password box unchecked, the live bytes 34–37 also win over the
                    // imported ones.
                    if (!this.checkBoxAlt_senha.Checked)
                    {
                        Var_Global.ImportConfigUS[34] = Var_Global.INreportConfigUS[34];
                        Var_Global.ImportConfigUS[35] = Var_Global.INreportConfigUS[35];
                        Var_Global.ImportConfigUS[36] = Var_Global.INreportConfigUS[36];
                        Var_Global.ImportConfigUS[37] = Var_Global.INreportConfigUS[37];
                        // Masking with 127 clears only the top bit (128) of byte 43; the checked
                        // branch sets that bit instead.
                        Var_Global.ImportConfigUS[43] = Convert.ToByte(Var_Global.ImportConfigUS[43] & 127);
                    }
                    else
                    {
                        Var_Global.ImportConfigUS[43] = Convert.ToByte(Var_Global.ImportConfigUS[43] | 128);
                    }
                    if (this.checkBoxAlt_hora.Checked)
                    {
                        // The five bytes hold day, month, two-digit year, hour and minute. For
                        // example, the year 2024 becomes 2024 % 100 = 24, which fits in a byte.
                        Var_Global.ImportConfigUS[53] = Convert.ToByte(Convert.ToDecimal(DateTime.Now.Day));
                        Var_Global.ImportConfigUS[54] = Convert.ToByte(Convert.ToDecimal(DateTime.Now.Month));
                        Var_Global.ImportConfigUS[55] = Convert.ToByte(Convert.ToDecimal(DateTime.Now.Year) % 100m);
                        Var_Global.ImportConfigUS[56] = Convert.ToByte(Convert.ToDecimal(DateTime.Now.Hour));
                        Var_Global.ImportConfigUS[57] = Convert.ToByte(Convert.ToDecimal(DateTime.Now.Minute));
                        // Bit 64 of byte 43 is set here. The else branch masks with 191, which
                        // clears only that bit and leaves bit 128 from the step above intact.
                        Var_Global.ImportConfigUS[43] = Convert.ToByte(Var_Global.ImportConfigUS[43] | 64);
                    }
                    else
                    {
                        Var_Global.ImportConfigUS[43] = Convert.ToByte(Var_Global.ImportConfigUS[43] & 191);
                    }
                    // The copy runs after the edits above, so the live ImportConfigUS values
                    // include the merged bytes. Each array is copied for indices 0–64.
                    for (int num = 0; num < 65; num++)
                    {
                        Var_Global.INreportConfigUS[num] = Var_Global.ImportConfigUS[num];
                        Var_Global.INreportConfigBat[num] = Var_Global.ImportConfigBat[num];
                        Var_Global.INreportConfigRelay[num] = Var_Global.ImportConfigRelay[num];
                        Var_Global.INreportConfigSpareText_1_6[num] = Var_Global.ImportConfigSpareText_1_6[num];
                        Var_Global.INreportConfigSpareText_7_8[num] = Var_Global.ImportConfigSpareText_7_8[num];
                        // Ethernet_IN indices 30 through 35 are skipped, so their current live
                        // values are kept.
                        if (num < 30 || num > 35)
                        {
                            Var_Global.Ethernet_IN[num] = Var_Global.ImportEthernet_IN[num];
                        }
                        Var_Global.SNMPCommunity[num] = Var_Global.ImportSNMPCommunity[num];
                        Var_Global.SNMPNameContact[num] = Var_Global.ImportSNMPNameContact[num];
                        Var_Global.SNMPLocation[num] = Var_Global.ImportSNMPLocation[num];
                    }
                    Var_Global.InOUTcontrol = 78;
                    // The message text is picked with the same two-bit language code used in
                    // Grava_config_Load.
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                    Close();
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                    Close();
                }
            }
            catch (Exception exception1)
            {
                // On an exception, only the message is shown and the form stays open.
                MessageBox.Show(exception1.Message);
            }
        }


        private void Grava_config_Load(object sender, EventArgs e)
        {
            try
            {
                // Only bits 0–1 are kept, giving a code from 0 to 3.
                int num = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 3));
                switch (num)
                {
                    case 1:
                        checkBoxAlt_senha.Text = "Alterar Seña";
                        checkBoxAlt_hora.Text = "Alterar Fecha e Hora";
                        break;
                    // Only the English case also changes the window title and the button caption.
                    case 2:
                        this.checkBoxAlt_senha.Text = "Change Password";
                        checkBoxAlt_hora.Text = "Change Data and Time";
                        Text = " ---- USCC Configure ----";
                        buttonGravar_US.Text = "Configure";
                        break;
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Grava_config));
            this.checkBoxAlt_senha = new CheckBox();
            this.checkBoxAlt_hora = new CheckBox();
            this.buttonGravar_US = new Button();
            base.SuspendLayout();

            this.checkBoxAlt_senha.AutoSize = true;
            this.checkBoxAlt_senha.Location = new Point(46, 38);
            this.checkBoxAlt_senha.Name = "checkBoxAlt_senha";
            this.checkBoxAlt_senha.Size = new Size(114, 17);
            this.checkBoxAlt_senha.TabIndex = 0;
            this.checkBoxAlt_senha.Text = "Alterar a Senha";
            this.checkBoxAlt_senha.UseVisualStyleBackColor = true;
            this.checkBoxAlt_hora.AutoSize = true;
            this.checkBoxAlt_hora.Location = new Point(46, 61);
            this.checkBoxAlt_hora.Name = "checkBoxAlt_hora";
            this.checkBoxAlt_hora.Size = new Size(147, 17);
            this.checkBoxAlt_hora.TabIndex = 1;
            this.checkBoxAlt_hora.Text = "Alterar a Data e Hora";
            this.checkBoxAlt_hora.UseVisualStyleBackColor = true;

            this.buttonGravar_US.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.buttonGravar_US.Location = new Point(53, 122);
            this.buttonGravar_US.Name = "buttonGravar_US";
            this.buttonGravar_US.Size = new Size(135, 28);
            this.buttonGravar_US.TabIndex = 3;
            this.buttonGravar_US.Text = "Configurar";
            this.buttonGravar_US.UseVisualStyleBackColor = true;
            this.buttonGravar_US.Click += new EventHandler(this.buttonGravar_US_Click);

            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            base.ClientSize = new Size(241, 169);
            base.Controls.Add(this.buttonGravar_US);
            base.Controls.Add(this.checkBoxAlt_hora);
            base.Controls.Add(this.checkBoxAlt_senha);
            Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Grava_config";
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = " ---- Configura USCC ----";
            base.Load += new EventHandler(this.Grava_config_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
