/*
 * Shows a form for turning two device logs on or off and choosing the sample unit of one of them,
 * using bits in configuration bytes held in Var_Global. The constructor sets InOUTcontrol to 0x11,
 * and timerLog polls every 50 ms until that value returns to 0 with ErroLoad at 0. It then fills
 * the controls from the bytes, shows the panels and starts timerAtua. timerAtua then enables or
 * disables editing every 300 ms according to Var_Global.Senha_OK. Apply copies both input buffers
 * into the output buffers, patches the changed bytes and sets InOUT to 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    public class Log_sistema : Form
    {
        private Panel panelLog_Temp_Bat;
        private CheckBox checkBoxHab_log_temp_bat;
        private Label label15;
        private Panel panelData_log;
        private CheckBox checkBoxHab_dat_log;
        private Label label1;
        private ComboBox comboBoxAmos_dat_log;
        private Label label56;
        private Button buttonApl_Log;
        /// <summary>
        /// Runs Senha_OK every 300 ms once the settings have loaded; it starts disabled.
        /// </summary>
        private Timer timerAtua;
        /// <summary>
        /// Shows loading progress with Maximum 5 and Value 1 until timerLog finds the settings
        /// loaded, then is set to 5 and hidden.
        /// </summary>
        private ProgressBar progressBarCarre;
        /// <summary>
        /// Starts enabled at 50 ms so that polling begins as soon as the form exists.
        /// </summary>
        private Timer timerLog;
        private IContainer components = null;

        public Log_sistema()
        {
            this.InitializeComponent();
            // Sets InOUTcontrol to 0x11, which timerLog_Tick then waits on until it reads 0.
            Var_Global.InOUTcontrol = 0x11;
            // The low two bits of byte 0x1a choose the text: 0 gives Portuguese, 1 Spanish and 2
            // English. A value of 3 keeps the designer text, which mixes English labels with
            // "Dia"/"Hora" items.
            int num = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[0x1a] & 3));
            if (num == 0)
            {
                base.Text = " ---- Log do Sistema ----";
                this.label15.Text = "Log Temperatura de Bateria";
                this.checkBoxHab_log_temp_bat.Text = "Habilita log";
                this.label1.Text = "Data Log";
                this.checkBoxHab_dat_log.Text = "Habilita Log";
                this.label56.Text = "Amostra";
                this.comboBoxAmos_dat_log.Items[0] = "Dia";
                this.comboBoxAmos_dat_log.Items[1] = "Hora";
                this.buttonApl_Log.Text = "Aplicar";
                // The text is longer than the English title, so the label moves from x 0x54 to
                // 0x42.
                this.label15.Location = new Point(0x42, 15);
            }
            else if (num == 1)
            {
                base.Text = " ---- Log del Sistema----";
                this.label15.Text = "Log Temperatura de Batería";
                this.checkBoxHab_log_temp_bat.Text = "Habilita log";
                this.label1.Text = "Data Log";
                this.checkBoxHab_dat_log.Text = "Habilita Log";
                this.label56.Text = "Amostra";
                this.comboBoxAmos_dat_log.Items[0] = "Dia";
                this.comboBoxAmos_dat_log.Items[1] = "Hora";
                this.buttonApl_Log.Text = "Aplicar";
                this.label15.Location = new Point(0x42, 15);
            }
            else if (num == 2)
            {
                base.Text = " ---- System Log ----";
                this.label15.Text = "Battery Temperature Log";
                this.checkBoxHab_log_temp_bat.Text = "Log Enable";
                this.label1.Text = "Data Log";
                this.checkBoxHab_dat_log.Text = "Log Enable";
                this.label56.Text = "Sample";
                this.comboBoxAmos_dat_log.Items[0] = "Day";
                this.comboBoxAmos_dat_log.Items[1] = "Hour";
                this.buttonApl_Log.Text = "Apply";
                this.label15.Location = new Point(0x54, 15);
            }
        }

        /// <summary>
        /// Bit 0x10 of battery byte 7 enables the battery temperature log. In byte 0x1a, bit 0x20
        /// enables the data log and bit 0x40 selects the second sample item. The masks leave all
        /// other bits alone, so the language bits survive. For example, 0x02 with both boxes
        /// checked and "Hour" selected becomes 0x62.
        /// </summary>
        private void buttonApl_Log_Click(object sender, EventArgs e)
        {
            try
            {
                byte num = Var_Global.INreportConfigBat[7];
                byte num2 = Var_Global.INreportConfigUS[0x1a];
                if (this.checkBoxHab_log_temp_bat.Checked)
                {
                    num = Convert.ToByte((int)(num | 0x10));
                }
                else
                {
                    num = Convert.ToByte((int)(num & 0xef));
                }
                if (this.checkBoxHab_dat_log.Checked)
                {
                    num2 = Convert.ToByte((int)(num2 | 0x20));
                }
                else
                {
                    num2 = Convert.ToByte((int)(num2 & 0xdf));
                }
                // SelectedItem is compared by reference with Items[0]. If nothing is selected, the
                // test fails and bit 0x40 is set.
                if (this.comboBoxAmos_dat_log.SelectedItem == this.comboBoxAmos_dat_log.Items[0])
                {
                    num2 = Convert.ToByte((int)(num2 & 0xbf));
                }
                else
                {
                    num2 = Convert.ToByte((int)(num2 | 0x40));
                }
                if (Var_Global.ErroLoad == 0)
                {
                    // Copies all 0x41 (65) bytes before patching. Patching first would let this
                    // loop overwrite the edits.
                    for (int i = 0; i < 0x41; i++)
                    {
                        // The output and input copies of byte 0x1a and byte 7 are both written, so
                        // the mirrored input buffers match what is sent.
                        Var_Global.OUTreport00[i] = Var_Global.INreportConfigUS[i];
                        Var_Global.OUTreportConfigBat[i] = Var_Global.INreportConfigBat[i];
                    }
                    Var_Global.InOUTcontrol = 0x30;
                    Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                    Var_Global.OUTreport00[0x1a] = num2;
                    Var_Global.INreportConfigUS[0x1a] = num2;
                    Var_Global.OUTreportConfigBat[1] = Convert.ToByte(0x31);
                    Var_Global.OUTreportConfigBat[7] = num;
                    Var_Global.INreportConfigBat[7] = num;
                    // InOUT = 2 comes after every buffer write, so the outgoing reports are
                    // complete when the flag is set.
                    Var_Global.InOUT = 2;
                    // Reads the language from the patched byte, whose low two bits are unchanged.
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                    // Closes the form after an error message when ErroLoad is nonzero.
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Keeps the sample combo usable only while the data log is enabled. It also runs when
        /// timerLog_Tick sets Checked.
        /// </summary>
        private void checkBoxHab_dat_log_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxHab_dat_log.Checked)
            {
                this.comboBoxAmos_dat_log.Enabled = true;
            }
            else
            {
                this.comboBoxAmos_dat_log.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with both panels hidden and timerLog running. The panels become
        /// visible only after timerLog_Tick loads the values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Log_sistema));
            this.panelLog_Temp_Bat = new System.Windows.Forms.Panel();
            this.checkBoxHab_log_temp_bat = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panelData_log = new System.Windows.Forms.Panel();
            this.comboBoxAmos_dat_log = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.checkBoxHab_dat_log = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonApl_Log = new System.Windows.Forms.Button();
            this.timerAtua = new System.Windows.Forms.Timer(this.components);
            this.progressBarCarre = new System.Windows.Forms.ProgressBar();
            this.timerLog = new System.Windows.Forms.Timer(this.components);
            this.panelLog_Temp_Bat.SuspendLayout();
            this.panelData_log.SuspendLayout();
            this.SuspendLayout();
            this.panelLog_Temp_Bat.BackColor = System.Drawing.Color.Silver;
            this.panelLog_Temp_Bat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLog_Temp_Bat.Controls.Add(this.checkBoxHab_log_temp_bat);
            this.panelLog_Temp_Bat.Controls.Add(this.label15);
            this.panelLog_Temp_Bat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.panelLog_Temp_Bat.Location = new System.Drawing.Point(12, 12);
            this.panelLog_Temp_Bat.Name = "panelLog_Temp_Bat";
            this.panelLog_Temp_Bat.Size = new System.Drawing.Size(0x194, 0x5e);
            this.panelLog_Temp_Bat.TabIndex = 0x27;
            this.panelLog_Temp_Bat.Visible = false;
            this.checkBoxHab_log_temp_bat.AutoSize = true;
            this.checkBoxHab_log_temp_bat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxHab_log_temp_bat.Location = new System.Drawing.Point(0xa1, 0x34);
            this.checkBoxHab_log_temp_bat.Name = "checkBoxHab_log_temp_bat";
            this.checkBoxHab_log_temp_bat.Size = new System.Drawing.Size(0x5e, 0x11);
            this.checkBoxHab_log_temp_bat.TabIndex = 0x3b;
            this.checkBoxHab_log_temp_bat.Text = "Habilita Log";
            this.checkBoxHab_log_temp_bat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxHab_log_temp_bat.UseVisualStyleBackColor = true;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label15.Location = new System.Drawing.Point(0x54, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(240, 0x18);
            this.label15.TabIndex = 0x1c;
            this.label15.Text = "Battery Temperature Log";
            this.panelData_log.BackColor = System.Drawing.Color.Silver;
            this.panelData_log.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelData_log.Controls.Add(this.comboBoxAmos_dat_log);
            this.panelData_log.Controls.Add(this.label56);
            this.panelData_log.Controls.Add(this.checkBoxHab_dat_log);
            this.panelData_log.Controls.Add(this.label1);
            this.panelData_log.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.panelData_log.Location = new System.Drawing.Point(12, 0x79);
            this.panelData_log.Name = "panelData_log";
            this.panelData_log.Size = new System.Drawing.Size(0x194, 0x79);
            this.panelData_log.TabIndex = 40;
            this.panelData_log.Visible = false;
            this.comboBoxAmos_dat_log.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAmos_dat_log.FormattingEnabled = true;
            this.comboBoxAmos_dat_log.Items.AddRange(new object[] { "Dia", "Hora" });
            this.comboBoxAmos_dat_log.Location = new System.Drawing.Point(0xa1, 0x4b);
            this.comboBoxAmos_dat_log.Name = "comboBoxAmos_dat_log";
            this.comboBoxAmos_dat_log.Size = new System.Drawing.Size(0x72, 0x15);
            this.comboBoxAmos_dat_log.TabIndex = 0x3d;
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label56.Location = new System.Drawing.Point(0x58, 0x4c);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(0x3d, 0x11);
            this.label56.TabIndex = 60;
            this.label56.Text = "Sample";
            this.checkBoxHab_dat_log.AutoSize = true;
            this.checkBoxHab_dat_log.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxHab_dat_log.Location = new System.Drawing.Point(0xa1, 0x34);
            this.checkBoxHab_dat_log.Name = "checkBoxHab_dat_log";
            this.checkBoxHab_dat_log.Size = new System.Drawing.Size(0x5e, 0x11);
            this.checkBoxHab_dat_log.TabIndex = 0x3b;
            this.checkBoxHab_dat_log.Text = "Habilita Log";
            this.checkBoxHab_dat_log.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxHab_dat_log.UseVisualStyleBackColor = true;
            this.checkBoxHab_dat_log.CheckedChanged += new System.EventHandler(this.checkBoxHab_dat_log_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(0x9a, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x5c, 0x18);
            this.label1.TabIndex = 0x1c;
            this.label1.Text = "Data Log";
            this.buttonApl_Log.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonApl_Log.Location = new System.Drawing.Point(0x146, 0x101);
            this.buttonApl_Log.Name = "buttonApl_Log";
            this.buttonApl_Log.Size = new System.Drawing.Size(90, 0x1c);
            this.buttonApl_Log.TabIndex = 42;
            this.buttonApl_Log.Text = "Aplicar";
            this.buttonApl_Log.UseVisualStyleBackColor = true;
            this.buttonApl_Log.Click += new System.EventHandler(this.buttonApl_Log_Click);
            this.timerAtua.Interval = 300;
            this.timerAtua.Tick += new System.EventHandler(this.timerAtua_Tick);
            this.progressBarCarre.Location = new System.Drawing.Point(12, 0x106);
            this.progressBarCarre.Maximum = 5;
            this.progressBarCarre.Name = "progressBarCarre";
            this.progressBarCarre.Size = new System.Drawing.Size(0xdb, 0x17);
            this.progressBarCarre.Step = 5;
            this.progressBarCarre.TabIndex = 0x45;
            this.progressBarCarre.Value = 1;
            this.timerLog.Enabled = true;
            this.timerLog.Interval = 50;
            this.timerLog.Tick += new System.EventHandler(this.timerLog_Tick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            base.ClientSize = new System.Drawing.Size(0x1af, 0x129);
            base.Controls.Add(this.progressBarCarre);
            base.Controls.Add(this.buttonApl_Log);
            base.Controls.Add(this.panelData_log);
            base.Controls.Add(this.panelLog_Temp_Bat);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "Log_sistema";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Log do Sistema ----";
            base.Click += new System.EventHandler(this.Log_sistema_Click);
            this.panelLog_Temp_Bat.ResumeLayout(false);
            this.panelLog_Temp_Bat.PerformLayout();
            this.panelData_log.ResumeLayout(false);
            this.panelData_log.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clicking the form background opens the Senha dialog while Var_Global.Senha_OK is false.
        /// </summary>
        private void Log_sistema_Click(object sender, EventArgs e)
        {
            if (!Var_Global.Senha_OK)
            {
                using (Senha senha = new Senha()) senha.ShowDialog();
            }
        }

        private void timerAtua_Tick(object sender, EventArgs e)
        {
            this.Senha_OK();
        }

        /// <summary>
        /// Does nothing while ErroLoad is nonzero or InOUTcontrol is not 0, so the timer keeps
        /// ticking until both read 0.
        /// </summary>
        private void timerLog_Tick(object sender, EventArgs e)
        {
            int num;
            int num2 = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[0x1a] & 3));
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0)
                {
                    this.progressBarCarre.Value = 5;
                    this.progressBarCarre.Visible = false;
                    // Stops polling so the controls are loaded only once. Any later user edits
                    // stay in place.
                    this.timerLog.Enabled = false;
                    base.Enabled = true;
                    try
                    {
                        this.timerAtua.Enabled = true;
                        // Bit 0x10 of battery byte 7 sets the temperature log box.
                        num = Convert.ToInt16((byte)(Var_Global.INreportConfigBat[7] & 0x10));
                        if (num == 0)
                        {
                            this.checkBoxHab_log_temp_bat.Checked = false;
                        }
                        else
                        {
                            this.checkBoxHab_log_temp_bat.Checked = true;
                        }
                        // Bit 0x20 of byte 0x1a sets the data log box and the combo's enabled
                        // state.
                        num = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[0x1a] & 0x20));
                        if (num == 0)
                        {
                            this.checkBoxHab_dat_log.Checked = false;
                            this.comboBoxAmos_dat_log.Enabled = false;
                        }
                        else
                        {
                            this.checkBoxHab_dat_log.Checked = true;
                            this.comboBoxAmos_dat_log.Enabled = true;
                        }
                        // Bit 0x40 clear selects the first item (day); bit 0x40 set selects the
                        // second (hour).
                        num = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[0x1a] & 0x40));
                        if (num == 0)
                        {
                            this.comboBoxAmos_dat_log.SelectedItem = this.comboBoxAmos_dat_log.Items[0];
                        }
                        else
                        {
                            this.comboBoxAmos_dat_log.SelectedItem = this.comboBoxAmos_dat_log.Items[1];
                        }
                        // Reveals the panels only after every control holds the loaded value.
                        this.panelData_log.Visible = true;
                        this.panelLog_Temp_Bat.Visible = true;
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The Enabled state of panelLog_Temp_Bat stands in for all three controls. Because of
        /// this, each tick changes them only when Var_Global.Senha_OK disagrees with that state,
        /// and otherwise leaves them alone.
        /// </summary>
        public void Senha_OK()
        {
            if (!Var_Global.Senha_OK)
            {
                if (this.panelLog_Temp_Bat.Enabled)
                {
                    this.panelLog_Temp_Bat.Enabled = false;
                    this.panelData_log.Enabled = false;
                    this.buttonApl_Log.Enabled = false;
                }
            }
            else if (!this.panelLog_Temp_Bat.Enabled)
            {
                this.panelLog_Temp_Bat.Enabled = true;
                this.panelData_log.Enabled = true;
                this.buttonApl_Log.Enabled = true;
            }
        }
    }
}
