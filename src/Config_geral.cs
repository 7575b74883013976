/*
 * Shows and edits a device's general settings, which live in the shared byte arrays
 * Var_Global.INreportConfigUS and Var_Global.INreportConfigBat. The constructor sets
 * Var_Global.InOUTcontrol to 0x11 and picks the caption set. A 50 ms timer then waits for that
 * field to return to 0, unpacks the bytes into the controls once, using a layout chosen by
 * Var_Global.Cod_Uscc, and reveals the panels. Apply packs the controls back into bytes, copies 65
 * bytes of each report into OUTreport00 and OUTreportConfigBat, patches the edited offsets,
 * mirrors them into the IN arrays and sets InOUT to 2. A 300 ms timer keeps the edit panels
 * unlocked only while Var_Global.Senha_OK is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace Power_Control
{
    /// <summary>
    /// The form holds no device state of its own; every value it shows is read from and written
    /// back to static arrays of Var_Global, so what Apply writes is what a later load of this form
    /// starts from.
    /// </summary>
    public class Config_geral : Form
    {
        private Button buttonApl_geral;
        /// <summary>
        /// The Enabled state of this panel is the marker Senha_OK checks to tell whether the edit
        /// panels and Apply are currently locked or unlocked.
        /// </summary>
        private Panel panelSub_sob_entr;
        private Label label5;
        private NumericUpDown numericUpDownSub_entr;
        private Label label1;
        private NumericUpDown numericUpDownSob_entr;
        private Label label2;
        private Label label14;
        private Label label15;
        private Panel panelBT_des;
        private Label label8;
        private Panel panelSist;
        private Label label9;
        /// <summary>
        /// Shown as a negative value for codes 0x12, 0x13 and 20 (designer range -60.0 to -52.0)
        /// and as a positive 130 to 150 for code 0x19; the load and Apply code apply the matching
        /// sign.
        /// </summary>
        private NumericUpDown numericUpDownSobr_ten_cc;
        private Label label12;
        private Label label13;
        private Label label18;
        /// <summary>
        /// Item 0 means the input-type bit is clear and item 1 means it is set; which byte and bit
        /// hold it depends on the model code.
        /// </summary>
        private ComboBox comboBoxtp_entr;
        private CheckBox checkBoxHab_flut_anor_baix;
        private CheckBox checkBoxHab_flut_anor_alt;
        private Label label6;
        private Label label7;
        private NumericUpDown numericUpDownFlut_ano_alt;
        private Label label4;
        private NumericUpDown numericUpDownFlut_anor_baix;
        private Label label10;
        private Label label11;
        /// <summary>
        /// Stored as a single byte at offset 11. Its maximum is narrowed to 12 for codes 0x12 and
        /// 0x13 before the value is loaded, so a larger stored count throws there.
        /// </summary>
        private NumericUpDown numericUpDownQtd_urs;
        private Label label17;
        private Label label16;
        private NumericUpDown numericUpDownBt_Desc;
        private Panel panelFlut;
        /// <summary>
        /// Interval 300 ms, created stopped; it is switched on during the first successful load and
        /// from then on calls Senha_OK on every tick.
        /// </summary>
        private Timer timerAtua;
        private CheckBox checkBoxMant_Alr;
        private Label label3;
        private CheckBox checkBoxSensorFase;
        private CheckBox checkBoxAssimetria;
        private Label label19;
        /// <summary>
        /// Visible while the form waits for data and hidden once the load starts.
        /// </summary>
        private ProgressBar progressBarCarre;
        /// <summary>
        /// Enabled from construction at 50 ms; it polls for data, then turns itself off.
        /// </summary>
        private Timer timerGeral;
        private IContainer components = null;

        /// <summary>
        /// Calls InitializeComponent first so the controls exist, then sets InOUTcontrol to 0x11.
        /// timerGeral_Tick does nothing until that field is back to 0, so this assignment starts
        /// the wait for data.
        /// </summary>
        public Config_geral()
        {
            InitializeComponent();
            Var_Global.InOUTcontrol = 0x11;
            // Masking with 3 keeps bits 0–1 of byte 0x1a, so num is 0 to 3. For example, a byte of
            // 0x16 gives 2 and the English captions; 0 gives Portuguese, 1 Spanish, and 3 matches
            // no branch and keeps the designer captions. The same two bits index the Func_msg
            // messages in Apply.
            short num = Convert.ToInt16(Convert.ToByte((int)(Var_Global.INreportConfigUS[0x1a] & 3)));
            if (num == 0)
            {
                this.Text = " ---- Geral ----";
                this.label15.Text = "Entrada";
                this.label14.Text = "Subtensão";
                this.label2.Text = "Sobretensão";
                this.label18.Text = "Tipo de Entrada";
                this.comboBoxtp_entr.Items[0] = "Monofásico";
                // Codes 0x12 and 0x13 give the second input-type item a dual-AC caption, and all
                // other codes a three-phase one. The items keep their positions, so index 1 still
                // stands for the set bit on load and Apply.
                if ((Var_Global.Cod_Uscc == 0x13) || (Var_Global.Cod_Uscc == 0x12))
                {
                    this.comboBoxtp_entr.Items[1] = "Duplo AC";
                }
                else
                {
                    this.comboBoxtp_entr.Items[1] = "Trifásico";
                }
                this.label3.Text = "Sensor Fase";
                this.label19.Text = "Assimetria";
                this.checkBoxSensorFase.Text = "Habilita";
                this.checkBoxAssimetria.Text = "Habilita";
                this.label13.Text = "Sistema";
                this.label12.Text = "Sobretensão";
                this.checkBoxMant_Alr.Text = "Mantém Alarme (Relé)";
                this.label17.Text = "Quantidade de UR";
                this.label6.Text = "Flutuação Anormal";
                this.label11.Text = "Flut. Anorm. Alta";
                this.label10.Text = "Flut. Anorm. Baixa";
                this.checkBoxHab_flut_anor_alt.Text = "Habilita Flut. Alta";
                this.checkBoxHab_flut_anor_baix.Text = "Habilita Flut. Baixa";
                this.label8.Text = "Bateria em Descarga";
                this.buttonApl_geral.Text = "Aplicar";
                // The labels are AutoSize, so their widths change with the new text; each caption
                // branch sets its own pixel positions to keep them lined up with the controls next
                // to them.
                this.label15.Location = new Point(0xab, 11);
                this.label14.Location = new Point(0x7b, 0x2c);
                this.label2.Location = new Point(0x6c, 0x48);
                this.label18.Location = new Point(0x53, 0x6d);
                this.label3.Location = new Point(0x73, 0x8f);
                this.label19.Location = new Point(0x7b, 0xa6);
                this.label13.Location = new Point(0xb2, 14);
                this.label12.Location = new Point(0x30, 0x38);
                this.label17.Location = new Point(0x69, 0x5e);
                this.label6.Location = new Point(120, 9);
                this.label11.Location = new Point(0x20, 0x2c);
                this.label10.Location = new Point(0x20, 0x4b);
                this.label8.Location = new Point(0x70, 13);
            }
            else if (num == 1)
            {
                // The Spanish branch sets each label's text and position together and places
                // label3 at a different x than the Portuguese branch.
                this.Text = " ---- General ----";
                this.label15.Text = "Entrada";
                this.label15.Location = new Point(0xab, 11);
                this.label14.Text = "Subtensíon";
                this.label14.Location = new Point(0x7b, 0x2c);
                this.label2.Text = "Sobretensíon";
                this.label2.Location = new Point(0x6c, 0x48);
                this.label18.Text = "Tipo de Entrada";
                this.label18.Location = new Point(0x53, 0x6d);
                this.comboBoxtp_entr.Items[0] = "Monofásico";
                if ((Var_Global.Cod_Uscc == 0x13) || (Var_Global.Cod_Uscc == 0x12))
                {
                    this.comboBoxtp_entr.Items[1] = "AC Duplo";
                }
                else
                {
                    this.comboBoxtp_entr.Items[1] = "Trifásico";
                }
                this.label3.Text = "Sensor de Fase";
                this.label3.Location = new Point(0x69, 0x8f);
                this.label19.Text = "Asimetría";
                this.label19.Location = new Point(0x7b, 0xa6);
                this.checkBoxSensorFase.Text = "Habilita";
                this.checkBoxAssimetria.Text = "Habilita";
                this.label13.Text = "Sistema";
                this.label13.Location = new Point(0xb2, 14);
                this.label12.Text = "Sobretensíon";
                this.label12.Location = new Point(0x30, 0x38);
                this.checkBoxMant_Alr.Text = "Mantém Alarma (Relé)";
                this.label17.Text = "Cantidad de UR";
                this.label17.Location = new Point(0x69, 0x5e);
                this.label6.Text = "Flutuacíon Anormal";
                this.label6.Location = new Point(120, 9);
                this.label11.Text = "Flut. Anorm. Alta";
                this.label11.Location = new Point(0x20, 0x2c);
                this.label10.Text = "Flut. Anorm. Baixa";
                this.label10.Location = new Point(0x20, 0x4b);
                this.checkBoxHab_flut_anor_alt.Text = "Habilita Flut. Alta";
                this.checkBoxHab_flut_anor_baix.Text = "Habilita Flut. Baixa";
                this.label8.Text = "Batería em Descarga";
                this.label8.Location = new Point(0x70, 13);
                this.buttonApl_geral.Text = "Aplicar";
            }
            else if (num == 2)
            {
                this.Text = " ---- General ----";
                this.label15.Text = "Input";
                this.label14.Text = "Undervoltage";
                this.label2.Text = "Overvoltage";
                this.label18.Text = "Input Type";
                this.comboBoxtp_entr.Items[0] = "Mono-phase";
                if ((Var_Global.Cod_Uscc == 0x13) || (Var_Global.Cod_Uscc == 0x12))
                {
                    this.comboBoxtp_entr.Items[1] = "Dual AC";
                }
                else
                {
                    this.comboBoxtp_entr.Items[1] = "Three-phase";
                }
                this.label3.Text = "Phase Sensor";
                this.label19.Text = "Assymetry";
                this.checkBoxSensorFase.Text = "Enable";
                this.checkBoxAssimetria.Text = "Enable";
                this.label13.Text = "System";
                this.label12.Text = "Overvoltage";
                this.checkBoxMant_Alr.Text = "Keep Alarm (Relay)";
                this.label17.Text = "Quantity of RU";
                this.label6.Text = "Anormal Float";
                this.label11.Text = "Anormal High Float";
                this.label10.Text = "Anormal Low Float ";
                this.checkBoxHab_flut_anor_alt.Text = "High Float Enable";
                this.checkBoxHab_flut_anor_baix.Text = "Low Float Enable";
                this.label8.Text = "Battery Discharge";
                this.buttonApl_geral.Text = "Apply";
                this.label15.Location = new Point(0xc1, 7);
                this.label14.Location = new Point(0x65, 0x2c);
                this.label2.Location = new Point(0x6c, 0x48);
                this.label18.Location = new Point(0x73, 0x6d);
                this.label3.Location = new Point(0x73, 0x8f);
                this.label19.Location = new Point(0x75, 0xa6);
                this.label13.Location = new Point(0xb2, 14);
                this.label12.Location = new Point(0x30, 0x38);
                this.label17.Location = new Point(0x69, 0x5e);
                this.label6.Location = new Point(150, 10);
                this.label11.Location = new Point(0x10, 0x2e);
                this.label10.Location = new Point(0x13, 0x4a);
                this.label8.Location = new Point(0x84, 13);
            }
        }

        /// <summary>
        /// Enables the high-float box only while its enable checkbox is ticked. It is called from
        /// the checkbox's CheckedChanged handler and again right after the load sets Checked.
        /// </summary>
        public void Veri_Habi_des_Flut_anor_alta()
        {
            if (!this.checkBoxHab_flut_anor_alt.Checked)
            {
                this.numericUpDownFlut_ano_alt.Enabled = false;
            }
            else
            {
                this.numericUpDownFlut_ano_alt.Enabled = true;
            }
        }

        /// <summary>
        /// The low-float counterpart of Veri_Habi_des_Flut_anor_alta, tied to
        /// checkBoxHab_flut_anor_baix.
        /// </summary>
        public void Veri_Habi_des_Flut_anor_Baixa()
        {
            if (!this.checkBoxHab_flut_anor_baix.Checked)
            {
                this.numericUpDownFlut_anor_baix.Enabled = false;
            }
            else
            {
                this.numericUpDownFlut_anor_baix.Enabled = true;
            }
        }

        /// <summary>
        /// Locks or unlocks the four edit panels and Apply as one group, according to
        /// Var_Global.Senha_OK. It first compares against panelSub_sob_entr.Enabled, so the
        /// controls are written only when the state changes, not on every 300 ms tick. This depends
        /// on all five controls always being switched together.
        /// </summary>
        public void Senha_OK()
        {
            if (!Var_Global.Senha_OK)
            {
                if (this.panelSub_sob_entr.Enabled)
                {
                    this.panelSub_sob_entr.Enabled = false;
                    this.panelSist.Enabled = false;
                    this.panelFlut.Enabled = false;
                    this.panelBT_des.Enabled = false;
                    this.buttonApl_geral.Enabled = false;
                }
            }
            else if (!this.panelSub_sob_entr.Enabled)
            {
                this.panelSub_sob_entr.Enabled = true;
                this.panelSist.Enabled = true;
                this.panelFlut.Enabled = true;
                this.panelBT_des.Enabled = true;
                this.buttonApl_geral.Enabled = true;
            }
        }

        /// <summary>
        /// Does nothing until Var_Global.ErroLoad is 0 and InOUTcontrol has gone from 0x11 back to
        /// 0. If ErroLoad never reaches 0, the timer keeps ticking and the panels stay hidden.
        /// </summary>
        private void timerGeral_Tick(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0)
                {
                    this.progressBarCarre.Value = 5;
                    this.progressBarCarre.Visible = false;
                    // Stopping this timer before the load means the load runs once per form; if
                    // the try block throws, it is not retried.
                    this.timerGeral.Enabled = false;
                    this.Enabled = true;
                    try
                    {
                        // Cod_Uscc decides which optional controls appear. Codes 0x12 and 0x13
                        // hide phase sensor and asymmetry; code 20 shows both, with the asymmetry
                        // checkbox only when FW_Version > 13; code 0x19 shows only the phase
                        // sensor. Any other code leaves the designer visibility as it is.
                        if (Var_Global.Cod_Uscc == 0x12)
                        {
                            this.label3.Visible = false;
                            this.label19.Visible = false;
                            this.checkBoxAssimetria.Visible = false;
                            this.checkBoxSensorFase.Visible = false;
                        }
                        else if (Var_Global.Cod_Uscc == 0x13)
                        {
                            this.label3.Visible = false;
                            this.label19.Visible = false;
                            this.checkBoxAssimetria.Visible = false;
                            this.checkBoxSensorFase.Visible = false;
                        }
                        else if (Var_Global.Cod_Uscc == 20)
                        {
                            this.label3.Visible = true;
                            this.label19.Visible = true;
                            this.checkBoxAssimetria.Visible = true;
                            this.checkBoxSensorFase.Visible = true;
                            // Bit 4 (mask 0x10) of byte 0x1a holds the phase-sensor flag and bit 3
                            // (mask 8) holds the asymmetry flag; Apply writes them back to the
                            // same bits.
                            if (Convert.ToDecimal((int)(Var_Global.INreportConfigUS[0x1a] & 0x10)) == 0M)
                            {
                                this.checkBoxSensorFase.Checked = false;
                            }
                            else
                            {
                                this.checkBoxSensorFase.Checked = true;
                            }
                            if (Convert.ToDecimal((int)(Var_Global.INreportConfigUS[0x1a] & 8)) == 0M)
                            {
                                this.checkBoxAssimetria.Checked = false;
                            }
                            else
                            {
                                this.checkBoxAssimetria.Checked = true;
                            }
                            if (Var_Global.FW_Version > 13)
                            {
                                this.checkBoxAssimetria.Visible = true;
                            }
                            else
                            {
                                this.checkBoxAssimetria.Visible = false;
                            }
                        }
                        else if (Var_Global.Cod_Uscc == 0x19)
                        {
                            this.label3.Visible = true;
                            this.checkBoxSensorFase.Visible = true;
                            this.label19.Visible = false;
                            this.checkBoxAssimetria.Visible = false;
                            if (Convert.ToDecimal((int)(Var_Global.INreportConfigUS[0x1a] & 0x10)) == 0M)
                            {
                                this.checkBoxSensorFase.Checked = false;
                            }
                            else
                            {
                                this.checkBoxSensorFase.Checked = true;
                            }
                            // The ranges for code 0x19 are replaced before any Value is set below,
                            // because assigning 140.0 while the designer range of -60.0 to -52.0
                            // is in force would throw ArgumentOutOfRangeException.
                            this.numericUpDownSobr_ten_cc.Minimum = 130M;
                            this.numericUpDownSobr_ten_cc.Maximum = 150M;
                            this.numericUpDownFlut_ano_alt.Minimum = 112M;
                            this.numericUpDownFlut_ano_alt.Maximum = 150M;
                            this.numericUpDownFlut_anor_baix.Minimum = 75M;
                            this.numericUpDownFlut_anor_baix.Maximum = 135M;
                            this.numericUpDownBt_Desc.Minimum = 110M;
                            this.numericUpDownBt_Desc.Maximum = 125M;
                        }
                        // The password poll starts before the values load, so Senha_OK keeps
                        // running even if a later assignment throws.
                        this.timerAtua.Enabled = true;
                        if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                        {
                            // Codes 0x12, 0x13 and 20 store a magnitude in tenths, with bits 0–1
                            // of byte 9 as the high part and byte 10 as the low part, and the box
                            // shows it negated. For example, byte 9 = 0x82 and byte 10 = 8 give
                            // (2·256+8)/10 = 52.0, shown as -52.0. Bit 7 of byte 9 is masked off
                            // here and read below as the alarm flag.
                            decimal d = Convert.ToDecimal((int)(Var_Global.INreportConfigUS[9] & 3));
                            decimal num2 = Convert.ToDecimal(Var_Global.INreportConfigUS[10]);
                            this.numericUpDownSobr_ten_cc.Value = ((((d * 256M) + num2) / 10M) * 1M) * -1M;
                        }
                        else if (Var_Global.Cod_Uscc == 0x19)
                        {
                            // Code 0x19 takes bits 0–6 of byte 9 as the high part and keeps the
                            // value positive: byte 9 = 5 and byte 10 = 120 give (5·256+120)/10 =
                            // 140.0.
                            decimal num3 = Convert.ToDecimal((int)(Var_Global.INreportConfigUS[9] & 0x7f));
                            decimal num4 = Convert.ToDecimal(Var_Global.INreportConfigUS[10]);
                            this.numericUpDownSobr_ten_cc.Value = ((((num3 * 256M) + num4) / 10M) * 1M) * 1M;
                        }
                        // Bit 7 of byte 9 is the keep-alarm flag for every model, separate from
                        // the voltage bits that share the byte.
                        if (Convert.ToDecimal((int)(Var_Global.INreportConfigUS[9] & 0x80)) == 0M)
                        {
                            this.checkBoxMant_Alr.Checked = false;
                        }
                        else
                        {
                            this.checkBoxMant_Alr.Checked = true;
                        }
                        // Undervoltage is one unscaled byte (designer range 85 to 200).
                        // Overvoltage is a high/low byte pair: bytes 0x17 = 1 and 0x18 = 24 give
                        // 280.
                        this.numericUpDownSub_entr.Value = Convert.ToDecimal(Var_Global.INreportConfigUS[0x16]);
                        decimal num5 = Convert.ToDecimal(Var_Global.INreportConfigUS[0x17]);
                        decimal num6 = Convert.ToDecimal(Var_Global.INreportConfigUS[0x18]);
                        this.numericUpDownSob_entr.Value = (num5 * 256M) + num6;
                        if ((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13))
                        {
                            this.numericUpDownQtd_urs.Maximum = 12M;
                        }
                        else
                        {
                            this.numericUpDownQtd_urs.Maximum = 48M;
                        }
                        // The maximum set just above applies first, so the stored count is checked
                        // against the model's limit.
                        this.numericUpDownQtd_urs.Value = Convert.ToDecimal(Var_Global.INreportConfigUS[11]);
                        // Models 20 and 0x19 keep the input type in bit 0 of byte 0x2a. Models
                        // 0x12 and 0x13 keep it in bit 4 of byte 0x1a.
                        if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 0x19))
                        {
                            byte itm = Var_Global.INreportConfigUS[0x2a];
                            if (Convert.ToDecimal((int)(itm & 1)) == 0M)
                            {
                                // SelectedItem is set to the Items entry itself, so Apply's
                                // reference comparison against Items[0] and Items[1] matches the
                                // chosen entry.
                                this.comboBoxtp_entr.SelectedItem = this.comboBoxtp_entr.Items[0];
                            }
                            else
                            {
                                this.comboBoxtp_entr.SelectedItem = this.comboBoxtp_entr.Items[1];
                            }
                        }
                        else if ((Var_Global.Cod_Uscc == 0x13) || (Var_Global.Cod_Uscc == 0x12))
                        {
                            byte num7 = Var_Global.INreportConfigUS[0x1a];
                            if (Convert.ToDecimal((int)(num7 & 4)) == 0M)
                            {
                                this.comboBoxtp_entr.SelectedItem = this.comboBoxtp_entr.Items[0];
                            }
                            else
                            {
                                this.comboBoxtp_entr.SelectedItem = this.comboBoxtp_entr.Items[1];
                            }
                        }
                        // The abnormal-float thresholds sit in the battery report, in tenths:
                        // bytes 0x34/0x35 for high and 0x36/0x37 for low. Codes 0x12, 0x13 and 20
                        // take bits 0–1 of the high byte, and code 0x19 takes bits 0–2. For
                        // example, byte 0x34 = 0x82 and byte 0x35 = 64 give (2·256+64)/10 = 57.6.
                        if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                        {
                            decimal num8 = Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x34] & 3));
                            decimal num9 = Convert.ToDecimal(Var_Global.INreportConfigBat[0x35]);
                            this.numericUpDownFlut_ano_alt.Value = ((num8 * 256M) + num9) / 10M;
                        }
                        else if (Var_Global.Cod_Uscc == 0x19)
                        {
                            decimal num10 = Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x34] & 7));
                            decimal num11 = Convert.ToDecimal(Var_Global.INreportConfigBat[0x35]);
                            this.numericUpDownFlut_ano_alt.Value = ((num10 * 256M) + num11) / 10M;
                        }
                        if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                        {
                            decimal num12 = Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x36] & 3));
                            decimal num13 = Convert.ToDecimal(Var_Global.INreportConfigBat[0x37]);
                            this.numericUpDownFlut_anor_baix.Value = ((num12 * 256M) + num13) / 10M;
                        }
                        else if (Var_Global.Cod_Uscc == 0x19)
                        {
                            decimal num14 = Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x36] & 7));
                            decimal num15 = Convert.ToDecimal(Var_Global.INreportConfigBat[0x37]);
                            this.numericUpDownFlut_anor_baix.Value = ((num14 * 256M) + num15) / 10M;
                        }
                        // Bit 7 of byte 0x34 enables the high threshold and bit 7 of byte 0x36 the
                        // low one; both model groups read it the same way.
                        if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                        {
                            if (Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x34] & 0x80)) == 0M)
                            {
                                this.checkBoxHab_flut_anor_alt.Checked = false;
                            }
                            else
                            {
                                this.checkBoxHab_flut_anor_alt.Checked = true;
                            }
                        }
                        else if (Var_Global.Cod_Uscc == 0x19)
                        {
                            if (Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x34] & 0x80)) == 0M)
                            {
                                this.checkBoxHab_flut_anor_alt.Checked = false;
                            }
                            else
                            {
                                this.checkBoxHab_flut_anor_alt.Checked = true;
                            }
                        }
                        // Called directly because setting Checked raises CheckedChanged only when
                        // the value actually changes. If the loaded state equals the current one,
                        // the numeric box's Enabled would otherwise stay at its designer default.
                        this.Veri_Habi_des_Flut_anor_alta();
                        if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                        {
                            if (Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x36] & 0x80)) == 0M)
                            {
                                this.checkBoxHab_flut_anor_baix.Checked = false;
                            }
                            else
                            {
                                this.checkBoxHab_flut_anor_baix.Checked = true;
                            }
                        }
                        else if (Var_Global.Cod_Uscc == 0x19)
                        {
                            if (Convert.ToDecimal((int)(Var_Global.INreportConfigBat[0x36] & 0x80)) == 0M)
                            {
                                this.checkBoxHab_flut_anor_baix.Checked = false;
                            }
                            else
                            {
                                this.checkBoxHab_flut_anor_baix.Checked = true;
                            }
                        }
                        this.Veri_Habi_des_Flut_anor_Baixa();
                        // The battery-discharge threshold is bytes 13 and 14 of the battery
                        // report, in tenths. Codes 0x12, 0x13 and 20 take bits 0–1 of byte 13 and
                        // negate, so 1 and 224 give -48.0. Code 0x19 uses all of byte 13 and stays
                        // positive, so 4 and 126 give 115.0.
                        if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                        {
                            decimal num16 = Convert.ToDecimal((int)(Var_Global.INreportConfigBat[13] & 3));
                            decimal num17 = Convert.ToDecimal(Var_Global.INreportConfigBat[14]);
                            this.numericUpDownBt_Desc.Value = ((((num16 * 256M) + num17) / 10M) * 1M) * -1M;
                        }
                        else if (Var_Global.Cod_Uscc == 0x19)
                        {
                            decimal num18 = Convert.ToDecimal(Var_Global.INreportConfigBat[13]);
                            decimal num19 = Convert.ToDecimal(Var_Global.INreportConfigBat[14]);
                            this.numericUpDownBt_Desc.Value = ((((num18 * 256M) + num19) / 10M) * 1M) * 1M;
                        }
                        // The panels start hidden in the designer and appear only after every
                        // value has loaded without an exception.
                        base.CenterToScreen();
                        this.panelBT_des.Visible = true;
                        this.panelFlut.Visible = true;
                        this.panelSist.Visible = true;
                        this.panelSub_sob_entr.Visible = true;
                    }
                    catch (Exception exception1)
                    {
                        // Any failure in the load, including a stored value outside a control's
                        // range, ends here as a plain message box. The form stays enabled, but its
                        // panels remain hidden.
                        MessageBox.Show(exception1.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Apply works only for codes 0x12, 0x13, 20 and 0x19. The high float must be strictly
        /// greater than the low float; otherwise only the Msg_Flut_anor message is shown and
        /// nothing is written. Flag bytes start from their IN array values and only this form's own
        /// bits are changed, so all other bits are sent back unchanged.
        /// </summary>
        private void buttonApl_geral_Click(object sender, EventArgs e)
        {
            byte Sobr_ten_cc_h;
            byte Sobr_ten_cc_l;
            byte Sub_entr;
            byte Sob_entr_h;
            byte Sob_entr_l;
            byte Qtd_urs;
            byte Flags_1a;
            byte Flags_2a;
            byte Bt_Desc_h;
            byte Bt_Desc_l;
            byte Flut_ano_alt_h;
            byte Flut_ano_alt_l;
            byte Flut_anor_baix_h;
            byte Flut_anor_baix_l;
            if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
            {
                try
                {
                    if (this.numericUpDownFlut_ano_alt.Value > this.numericUpDownFlut_anor_baix.Value)
                    {
                        Sobr_ten_cc_h = Var_Global.INreportConfigUS[9];
                        Flags_1a = Var_Global.INreportConfigUS[0x1a];
                        Flags_2a = Var_Global.INreportConfigUS[0x2a];
                        Flut_ano_alt_h = Var_Global.INreportConfigBat[0x34];
                        Flut_anor_baix_h = Var_Global.INreportConfigBat[0x36];
                        // -4 is binary ...11111100, so the mask clears bits 0–1 and keeps bit 7
                        // and the other bits. Worked example for -52.0: -520/256 = -2.03,
                        // truncated by the short cast to -2, negated to 2, masked to 2. Then -520
                        // % 256 = -8, because a decimal remainder takes the dividend's sign, and
                        // negating gives 8. These are the bytes the load example read.
                        Sobr_ten_cc_h = (byte)(Sobr_ten_cc_h & (-4));
                        Sobr_ten_cc_h = (byte)(Sobr_ten_cc_h | ((byte)(((short)((this.numericUpDownSobr_ten_cc.Value * new decimal(10)) / 256M)) * -1) & 3));
                        Sobr_ten_cc_l = (byte)(((this.numericUpDownSobr_ten_cc.Value * 10M) % 256M) * -1M);
                        if (this.checkBoxMant_Alr.Checked)
                        {
                            Sobr_ten_cc_h = (byte)(Sobr_ten_cc_h | 0x80);
                        }
                        else
                        {
                            Sobr_ten_cc_h = (byte)(Sobr_ten_cc_h & 0x7f);
                        }
                        // Undervoltage goes out as one byte. Overvoltage splits into high and low
                        // bytes, so 280 becomes 1 and 24.
                        Sub_entr = (byte)this.numericUpDownSub_entr.Value;
                        Sob_entr_h = (byte)((short)(this.numericUpDownSob_entr.Value / 256M));
                        Sob_entr_l = (byte)(this.numericUpDownSob_entr.Value % 256M);
                        // These are the same bits the load reads: 0x10 for the phase sensor and 8
                        // for asymmetry. The clearing masks 0xef and 0xf7 keep every other bit of
                        // byte 0x1a, including the caption bits 0–1.
                        if (this.checkBoxSensorFase.Checked)
                        {
                            Flags_1a = (byte)(Flags_1a | 0x10);
                        }
                        else
                        {
                            Flags_1a = (byte)(Flags_1a & 0xef);
                        }
                        if (this.checkBoxAssimetria.Checked)
                        {
                            Flags_1a = (byte)(Flags_1a | 8);
                        }
                        else
                        {
                            Flags_1a = (byte)(Flags_1a & 0xf7);
                        }
                        Qtd_urs = (byte)this.numericUpDownQtd_urs.Value;
                        // Item 0 clears the input-type bit in both places it can live. Item 1 sets
                        // only the one this model uses: bit 2 of byte 0x1a for 0x12 and 0x13, or
                        // bit 0 of byte 0x2a for code 20. With no selection neither block runs,
                        // and both bytes keep their read values.
                        if (this.comboBoxtp_entr.SelectedItem == this.comboBoxtp_entr.Items[0])
                        {
                            Flags_2a = (byte)(Flags_2a & 0xfe);
                            Flags_1a = (byte)(Flags_1a & 0xfb);
                        }
                        if (this.comboBoxtp_entr.SelectedItem == this.comboBoxtp_entr.Items[1])
                        {
                            if ((Var_Global.Cod_Uscc == 0x13) || (Var_Global.Cod_Uscc == 0x12))
                            {
                                Flags_1a = (byte)(Flags_1a | 4);
                            }
                            else
                            {
                                Flags_2a = (byte)(Flags_2a | 1);
                            }
                        }
                        // High-float split: 57.6 becomes 576, and integer division by 256 gives 2,
                        // which goes into bits 0–1 after the 0xfc mask clears them. Then 576 % 256
                        // = 64 goes into byte 0x35.
                        short Parte_alta = (short)(((short)(this.numericUpDownFlut_ano_alt.Value * 10M)) / 256);
                        if (Parte_alta == 0)
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h & 0xfc);
                        }
                        else
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h & 0xfc);
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h | Parte_alta);
                        }
                        Flut_ano_alt_l = (byte)((this.numericUpDownFlut_ano_alt.Value * 10M) % 256M);
                        Parte_alta = (short)(((short)(this.numericUpDownFlut_anor_baix.Value * 10M)) / 256);
                        if (Parte_alta == 0)
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h & 0xfc);
                        }
                        else
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h & 0xfc);
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h | Parte_alta);
                        }
                        Flut_anor_baix_l = (byte)((this.numericUpDownFlut_anor_baix.Value * 10M) % 256M);
                        // Bit 7 of each threshold's high byte is written last, straight from its
                        // checkbox, replacing whatever the read byte held.
                        if (this.checkBoxHab_flut_anor_alt.Checked)
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h | 0x80);
                        }
                        else
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h & 0x7f);
                        }
                        if (this.checkBoxHab_flut_anor_baix.Checked)
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h | 0x80);
                        }
                        else
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h & 0x7f);
                        }
                        // Unlike byte 9, byte 13 is rebuilt whole, with no read bits kept. For
                        // -48.0, -480/256 truncates to -1 and negates to 1, and -480 % 256 = -224
                        // negates to 224, matching the load example.
                        Bt_Desc_h = (byte)(((short)((this.numericUpDownBt_Desc.Value * new decimal(10)) / 256M)) * -1);
                        Bt_Desc_l = (byte)(((this.numericUpDownBt_Desc.Value * 10M) % 256M) * -1M);
                        // ErroLoad is checked again at click time. If it is set, the error message
                        // is shown and the form closes without writing any report byte.
                        if (Var_Global.ErroLoad == 0)
                        {
                            // 0x41 = 65 bytes of each report are copied so the fields this form
                            // does not edit go out unchanged; the assignments below overwrite only
                            // the edited offsets.
                            for (int i = 0; i < 0x41; i++)
                            {
                                Var_Global.OUTreport00[i] = Var_Global.INreportConfigUS[i];
                                Var_Global.OUTreportConfigBat[i] = Var_Global.INreportConfigBat[i];
                            }
                            // Byte 1 of each outgoing report gets a fixed value: 0x30 for
                            // OUTreport00, which is also stored in InOUTcontrol, and 0x31 for
                            // OUTreportConfigBat.
                            Var_Global.InOUTcontrol = 0x30;
                            Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                            Var_Global.OUTreport00[9] = Sobr_ten_cc_h;
                            Var_Global.OUTreport00[10] = Sobr_ten_cc_l;
                            Var_Global.OUTreport00[11] = Qtd_urs;
                            Var_Global.OUTreport00[0x16] = Sub_entr;
                            Var_Global.OUTreport00[0x17] = Sob_entr_h;
                            Var_Global.OUTreport00[0x18] = Sob_entr_l;
                            Var_Global.OUTreport00[0x1a] = Flags_1a;
                            Var_Global.OUTreport00[0x2a] = Flags_2a;
                            // The same bytes are written into the IN arrays so they match what was
                            // sent, and a later load starts from the applied values.
                            Var_Global.INreportConfigUS[9] = Sobr_ten_cc_h;
                            Var_Global.INreportConfigUS[9] = (byte)(Var_Global.INreportConfigUS[9] | Sobr_ten_cc_h);
                            Var_Global.INreportConfigUS[10] = Sobr_ten_cc_l;
                            Var_Global.INreportConfigUS[11] = Qtd_urs;
                            Var_Global.INreportConfigUS[0x16] = Sub_entr;
                            Var_Global.INreportConfigUS[0x17] = Sob_entr_h;
                            Var_Global.INreportConfigUS[0x18] = Sob_entr_l;
                            Var_Global.INreportConfigUS[0x1a] = Flags_1a;
                            Var_Global.INreportConfigUS[0x2a] = Flags_2a;
                            Var_Global.OUTreportConfigBat[1] = Convert.ToByte((int)0x31);
                            Var_Global.OUTreportConfigBat[13] = Bt_Desc_h;
                            Var_Global.OUTreportConfigBat[14] = Bt_Desc_l;
                            Var_Global.OUTreportConfigBat[0x34] = Flut_ano_alt_h;
                            Var_Global.OUTreportConfigBat[0x35] = Flut_ano_alt_l;
                            Var_Global.OUTreportConfigBat[0x36] = Flut_anor_baix_h;
                            Var_Global.OUTreportConfigBat[0x37] = Flut_anor_baix_l;
                            Var_Global.INreportConfigBat[13] = Bt_Desc_h;
                            Var_Global.INreportConfigBat[14] = Bt_Desc_l;
                            Var_Global.INreportConfigBat[0x34] = Flut_ano_alt_h;
                            Var_Global.INreportConfigBat[0x35] = Flut_ano_alt_l;
                            Var_Global.INreportConfigBat[0x36] = Flut_anor_baix_h;
                            Var_Global.INreportConfigBat[0x37] = Flut_anor_baix_l;
                            // InOUT is set to 2 only after both OUT reports are complete. The
                            // message index comes from the caption bits of the byte 0x1a just
                            // written back.
                            Var_Global.InOUT = 2;
                            MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                        }
                        else
                        {
                            MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                            base.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show(Func_msg.Msg_Flut_anor(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                    }
                }
                catch (Exception exception1)
                {
                    // An explicit decimal-to-byte conversion throws OverflowException for values
                    // outside 0 to 255. All conversions happen before the report copy, so such a
                    // failure is shown here and leaves the reports unchanged.
                    Exception exception = exception1;
                    MessageBox.Show(exception.Message);
                }
            }
            else if (Var_Global.Cod_Uscc == 0x19)
            {
                try
                {
                    if (this.numericUpDownFlut_ano_alt.Value > this.numericUpDownFlut_anor_baix.Value)
                    {
                        Flags_1a = Var_Global.INreportConfigUS[0x1a];
                        Flags_2a = Var_Global.INreportConfigUS[0x2a];
                        Flut_ano_alt_h = Var_Global.INreportConfigBat[0x34];
                        Flut_anor_baix_h = Var_Global.INreportConfigBat[0x36];
                        // Byte 9 is built from the value alone rather than from the read byte:
                        // 140.0 becomes 1400, which splits into 5 and 120. Only bit 7 is then set
                        // from the alarm checkbox.
                        Sobr_ten_cc_h = (byte)((short)((this.numericUpDownSobr_ten_cc.Value * new decimal(10)) / 256M));
                        Sobr_ten_cc_l = (byte)((((this.numericUpDownSobr_ten_cc.Value * 10M) % 256M) * 1M));
                        if (this.checkBoxMant_Alr.Checked)
                        {
                            Sobr_ten_cc_h = (byte)(Sobr_ten_cc_h | 0x80);
                        }
                        else
                        {
                            Sobr_ten_cc_h = (byte)(Sobr_ten_cc_h & 0x7f);
                        }
                        Sub_entr = (byte)this.numericUpDownSub_entr.Value;
                        Sob_entr_h = (byte)((short)(this.numericUpDownSob_entr.Value / 256M));
                        Sob_entr_l = (byte)(this.numericUpDownSob_entr.Value % 256M);
                        // This model has no asymmetry control, so bit 3 of byte 0x1a keeps its
                        // read value.
                        if (this.checkBoxSensorFase.Checked)
                        {
                            Flags_1a = (byte)(Flags_1a | 0x10);
                        }
                        else
                        {
                            Flags_1a = (byte)(Flags_1a & 0xef);
                        }
                        Qtd_urs = (byte)this.numericUpDownQtd_urs.Value;
                        // Any selection other than item 0, including none, sets bit 0 of byte
                        // 0x2a; bit 2 of byte 0x1a is not touched for this model.
                        if (this.comboBoxtp_entr.SelectedItem == this.comboBoxtp_entr.Items[0])
                        {
                            Flags_2a = (byte)(Flags_2a & 0xfe);
                        }
                        else
                        {
                            Flags_2a = (byte)(Flags_2a | 1);
                        }
                        // Same split as the other branch but with a 3-bit field: the mask 0xf8
                        // clears bits 0–2, so 140.0 becomes 1400 and gives 5 and 120 for bytes
                        // 0x34 and 0x35.
                        short Parte_alta = (short)(((short)(this.numericUpDownFlut_ano_alt.Value * 10M)) / 256);
                        if (Parte_alta == 0)
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h & 0xf8);
                        }
                        else
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h & 0xf8);
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h | Parte_alta);
                        }
                        Flut_ano_alt_l = (byte)((this.numericUpDownFlut_ano_alt.Value * 10M) % 256M);
                        Parte_alta = (short)(((short)(this.numericUpDownFlut_anor_baix.Value * 10M)) / 256);
                        if (Parte_alta == 0)
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h & 0xf8);
                        }
                        else
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h & 0xf8);
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h | Parte_alta);
                        }
                        Flut_anor_baix_l = (byte)((this.numericUpDownFlut_anor_baix.Value * 10M) % 256M);
                        if (this.checkBoxHab_flut_anor_alt.Checked)
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h | 0x80);
                        }
                        else
                        {
                            Flut_ano_alt_h = (byte)(Flut_ano_alt_h & 0x7f);
                        }
                        if (this.checkBoxHab_flut_anor_baix.Checked)
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h | 0x80);
                        }
                        else
                        {
                            Flut_anor_baix_h = (byte)(Flut_anor_baix_h & 0x7f);
                        }
                        // Byte 13 takes the whole quotient with no masking: 115.0 becomes 1150,
                        // giving 4 and 126.
                        Bt_Desc_h = (byte)((short)(((short)(this.numericUpDownBt_Desc.Value * 10M)) / 256));
                        Bt_Desc_l = (byte)((((this.numericUpDownBt_Desc.Value * 10M) % 256M) * 1M));
                        if (Var_Global.ErroLoad == 0)
                        {
                            for (int j = 0; j < 0x41; j++)
                            {
                                Var_Global.OUTreport00[j] = Var_Global.INreportConfigUS[j];
                                Var_Global.OUTreportConfigBat[j] = Var_Global.INreportConfigBat[j];
                            }
                            Var_Global.InOUTcontrol = 0x30;
                            Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                            Var_Global.OUTreport00[9] = Sobr_ten_cc_h;
                            Var_Global.OUTreport00[10] = Sobr_ten_cc_l;
                            Var_Global.OUTreport00[11] = Qtd_urs;
                            Var_Global.OUTreport00[0x16] = Sub_entr;
                            Var_Global.OUTreport00[0x17] = Sob_entr_h;
                            Var_Global.OUTreport00[0x18] = Sob_entr_l;
                            Var_Global.OUTreport00[0x1a] = Flags_1a;
                            Var_Global.OUTreport00[0x2a] = Flags_2a;
                            Var_Global.INreportConfigUS[9] = Sobr_ten_cc_h;
                            Var_Global.INreportConfigUS[10] = Sobr_ten_cc_l;
                            Var_Global.INreportConfigUS[11] = Qtd_urs;
                            Var_Global.INreportConfigUS[0x16] = Sub_entr;
                            Var_Global.INreportConfigUS[0x17] = Sob_entr_h;
                            Var_Global.INreportConfigUS[0x18] = Sob_entr_l;
                            Var_Global.INreportConfigUS[0x1a] = Flags_1a;
                            Var_Global.INreportConfigUS[0x2a] = Flags_2a;
                            Var_Global.OUTreportConfigBat[1] = Convert.ToByte((int)0x31);
                            Var_Global.OUTreportConfigBat[13] = Bt_Desc_h;
                            Var_Global.OUTreportConfigBat[14] = Bt_Desc_l;
                            Var_Global.OUTreportConfigBat[0x34] = Flut_ano_alt_h;
                            Var_Global.OUTreportConfigBat[0x35] = Flut_ano_alt_l;
                            Var_Global.OUTreportConfigBat[0x36] = Flut_anor_baix_h;
                            Var_Global.OUTreportConfigBat[0x37] = Flut_anor_baix_l;
                            Var_Global.INreportConfigBat[13] = Bt_Desc_h;
                            Var_Global.INreportConfigBat[14] = Bt_Desc_l;
                            Var_Global.INreportConfigBat[0x34] = Flut_ano_alt_h;
                            Var_Global.INreportConfigBat[0x35] = Flut_ano_alt_l;
                            Var_Global.INreportConfigBat[0x36] = Flut_anor_baix_h;
                            Var_Global.INreportConfigBat[0x37] = Flut_anor_baix_l;
                            Var_Global.InOUT = 2;
                            MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                        }
                        else
                        {
                            MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                            base.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show(Func_msg.Msg_Flut_anor(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                    }
                }
                catch (Exception exception2)
                {
                    Exception exception = exception2;
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Keeps the high-float box's Enabled state in step with the checkbox whenever the user
        /// toggles it.
        /// </summary>
        private void checkBoxHab_flut_anor_alt_CheckedChanged(object sender, EventArgs e)
        {
            this.Veri_Habi_des_Flut_anor_alta();
        }

        /// <summary>
        /// Keeps the low-float box's Enabled state in step with its checkbox whenever the user
        /// toggles it.
        /// </summary>
        private void checkBoxHab_flut_anor_baix_CheckedChanged(object sender, EventArgs e)
        {
            this.Veri_Habi_des_Flut_anor_Baixa();
        }

        /// <summary>
        /// Clicking the form's own surface, not a child control, while Senha_OK is false opens the
        /// Senha dialog modally. Its result is not read here; timerAtua picks up any change to
        /// Var_Global.Senha_OK.
        /// </summary>
        private void Config_geral_Click(object sender, EventArgs e)
        {
            if (!Var_Global.Senha_OK)
            {
                Senha senha = new Senha();
                senha.ShowDialog();
                senha.Dispose();
            }
        }

        /// <summary>
        /// The lock state is polled: each tick re-applies Senha_OK, so an unlock made in the Senha
        /// dialog reaches the panels within about 300 ms.
        /// </summary>
        private void timerAtua_Tick(object sender, EventArgs e)
        {
            this.Senha_OK();
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the phase-sensor checkbox's CheckedChanged event; that checkbox's state is read
        /// only when Apply is clicked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void label19_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, which owns both timers, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. All four panels start hidden, timerGeral starts enabled at 50 ms,
        /// and timerAtua is created stopped at 300 ms. Every NumericUpDown is ReadOnly, so values
        /// change only through the spin buttons, within the Minimum and Maximum set here or in the
        /// load. The designer ranges fit codes 0x12, 0x13 and 20; code 0x19 replaces four of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Config_geral));
            this.buttonApl_geral = new Button();
            this.panelSub_sob_entr = new Panel();
            this.checkBoxAssimetria = new CheckBox();
            this.label19 = new Label();
            this.checkBoxSensorFase = new CheckBox();
            this.label3 = new Label();
            this.label18 = new Label();
            this.comboBoxtp_entr = new ComboBox();
            this.label5 = new Label();
            this.numericUpDownSub_entr = new NumericUpDown();
            this.label1 = new Label();
            this.numericUpDownSob_entr = new NumericUpDown();
            this.label2 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.panelBT_des = new Panel();
            this.label16 = new Label();
            this.numericUpDownBt_Desc = new NumericUpDown();
            this.label8 = new Label();
            this.panelSist = new Panel();
            this.checkBoxMant_Alr = new CheckBox();
            this.numericUpDownQtd_urs = new NumericUpDown();
            this.label17 = new Label();
            this.label9 = new Label();
            this.numericUpDownSobr_ten_cc = new NumericUpDown();
            this.label12 = new Label();
            this.label13 = new Label();
            this.panelFlut = new Panel();
            this.checkBoxHab_flut_anor_baix = new CheckBox();
            this.checkBoxHab_flut_anor_alt = new CheckBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.numericUpDownFlut_ano_alt = new NumericUpDown();
            this.label4 = new Label();
            this.numericUpDownFlut_anor_baix = new NumericUpDown();
            this.label10 = new Label();
            this.label11 = new Label();
            this.timerAtua = new Timer(this.components);
            this.progressBarCarre = new ProgressBar();
            this.timerGeral = new Timer(this.components);
            this.panelSub_sob_entr.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownSub_entr)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownSob_entr)).BeginInit();
            this.panelBT_des.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownBt_Desc)).BeginInit();
            this.panelSist.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownQtd_urs)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownSobr_ten_cc)).BeginInit();
            this.panelFlut.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownFlut_ano_alt)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownFlut_anor_baix)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonApl_geral
            // 
            this.buttonApl_geral.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_geral.Location = new Point(349, 577);
            this.buttonApl_geral.Name = "buttonApl_geral";
            this.buttonApl_geral.Size = new Size(90, 28);
            this.buttonApl_geral.TabIndex = 41;
            this.buttonApl_geral.Text = "Aplicar";
            this.buttonApl_geral.UseVisualStyleBackColor = true;
            this.buttonApl_geral.Click += new EventHandler(this.buttonApl_geral_Click);
            // 
            // panelSub_sob_entr
            // 
            this.panelSub_sob_entr.BackColor = Color.Silver;
            this.panelSub_sob_entr.BorderStyle = BorderStyle.Fixed3D;
            this.panelSub_sob_entr.Controls.Add(this.checkBoxAssimetria);
            this.panelSub_sob_entr.Controls.Add(this.label19);
            this.panelSub_sob_entr.Controls.Add(this.checkBoxSensorFase);
            this.panelSub_sob_entr.Controls.Add(this.label3);
            this.panelSub_sob_entr.Controls.Add(this.label18);
            this.panelSub_sob_entr.Controls.Add(this.comboBoxtp_entr);
            this.panelSub_sob_entr.Controls.Add(this.label5);
            this.panelSub_sob_entr.Controls.Add(this.numericUpDownSub_entr);
            this.panelSub_sob_entr.Controls.Add(this.label1);
            this.panelSub_sob_entr.Controls.Add(this.numericUpDownSob_entr);
            this.panelSub_sob_entr.Controls.Add(this.label2);
            this.panelSub_sob_entr.Controls.Add(this.label14);
            this.panelSub_sob_entr.Controls.Add(this.label15);
            this.panelSub_sob_entr.Location = new Point(12, 12);
            this.panelSub_sob_entr.Name = "panelSub_sob_entr";
            this.panelSub_sob_entr.Size = new Size(427, 206);
            this.panelSub_sob_entr.TabIndex = 40;
            this.panelSub_sob_entr.Visible = false;
            // 
            // checkBoxAssimetria
            // 
            this.checkBoxAssimetria.AutoSize = true;
            this.checkBoxAssimetria.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAssimetria.Location = new Point(238, 167);
            this.checkBoxAssimetria.Name = "checkBoxAssimetria";
            this.checkBoxAssimetria.Size = new Size(69, 17);
            this.checkBoxAssimetria.TabIndex = 66;
            this.checkBoxAssimetria.Text = "Habilita";
            this.checkBoxAssimetria.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxAssimetria.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(117, 166);
            this.label19.Name = "label19";
            this.label19.Size = new Size(86, 17);
            this.label19.TabIndex = 65;
            this.label19.Text = "Asymmetry";
            this.label19.Click += new EventHandler(this.label19_Click);
            // 
            // checkBoxSensorFase
            // 
            this.checkBoxSensorFase.AutoSize = true;
            this.checkBoxSensorFase.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSensorFase.Location = new Point(238, 144);
            this.checkBoxSensorFase.Name = "checkBoxSensorFase";
            this.checkBoxSensorFase.Size = new Size(69, 17);
            this.checkBoxSensorFase.TabIndex = 64;
            this.checkBoxSensorFase.Text = "Habilita";
            this.checkBoxSensorFase.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxSensorFase.UseVisualStyleBackColor = true;
            this.checkBoxSensorFase.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(105, 143);
            this.label3.Name = "label3";
            this.label3.Size = new Size(109, 17);
            this.label3.TabIndex = 63;
            this.label3.Text = "Phase Sensor";
            this.label3.Click += new EventHandler(this.label3_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(115, 109);
            this.label18.Name = "label18";
            this.label18.Size = new Size(85, 17);
            this.label18.TabIndex = 62;
            this.label18.Text = "Input Type";
            // 
            // comboBoxtp_entr
            // 
            this.comboBoxtp_entr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxtp_entr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxtp_entr.FormattingEnabled = true;
            this.comboBoxtp_entr.Items.AddRange(new object[] {
            "Monofásico",
            "Trifásico"});
            this.comboBoxtp_entr.Location = new Point(214, 108);
            this.comboBoxtp_entr.Name = "comboBoxtp_entr";
            this.comboBoxtp_entr.Size = new Size(132, 21);
            this.comboBoxtp_entr.TabIndex = 61;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(271, 44);
            this.label5.Name = "label5";
            this.label5.Size = new Size(17, 18);
            this.label5.TabIndex = 50;
            this.label5.Text = "V";
            // 
            // numericUpDownSub_entr
            // 
            this.numericUpDownSub_entr.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownSub_entr.Location = new Point(214, 42);
            this.numericUpDownSub_entr.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownSub_entr.Minimum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.numericUpDownSub_entr.Name = "numericUpDownSub_entr";
            this.numericUpDownSub_entr.ReadOnly = true;
            this.numericUpDownSub_entr.Size = new Size(57, 22);
            this.numericUpDownSub_entr.TabIndex = 49;
            this.numericUpDownSub_entr.TextAlign = HorizontalAlignment.Center;
            this.numericUpDownSub_entr.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(271, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(17, 18);
            this.label1.TabIndex = 48;
            this.label1.Text = "V";
            // 
            // numericUpDownSob_entr
            // 
            this.numericUpDownSob_entr.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownSob_entr.Location = new Point(214, 70);
            this.numericUpDownSob_entr.Maximum = new decimal(new int[] {
            285,
            0,
            0,
            0});
            this.numericUpDownSob_entr.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownSob_entr.Name = "numericUpDownSob_entr";
            this.numericUpDownSob_entr.ReadOnly = true;
            this.numericUpDownSob_entr.Size = new Size(57, 22);
            this.numericUpDownSob_entr.TabIndex = 47;
            this.numericUpDownSob_entr.TextAlign = HorizontalAlignment.Center;
            this.numericUpDownSob_entr.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(108, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 17);
            this.label2.TabIndex = 42;
            this.label2.Text = "Overvoltage";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(101, 44);
            this.label14.Name = "label14";
            this.label14.Size = new Size(105, 17);
            this.label14.TabIndex = 36;
            this.label14.Text = "Undervoltage";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = SystemColors.HotTrack;
            this.label15.Location = new Point(193, 7);
            this.label15.Name = "label15";
            this.label15.Size = new Size(56, 24);
            this.label15.TabIndex = 28;
            this.label15.Text = "Input";
            // 
            // panelBT_des
            // 
            this.panelBT_des.BackColor = Color.Silver;
            this.panelBT_des.BorderStyle = BorderStyle.Fixed3D;
            this.panelBT_des.Controls.Add(this.label16);
            this.panelBT_des.Controls.Add(this.numericUpDownBt_Desc);
            this.panelBT_des.Controls.Add(this.label8);
            this.panelBT_des.Location = new Point(14, 481);
            this.panelBT_des.Name = "panelBT_des";
            this.panelBT_des.Size = new Size(427, 90);
            this.panelBT_des.TabIndex = 42;
            this.panelBT_des.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(247, 51);
            this.label16.Name = "label16";
            this.label16.Size = new Size(17, 18);
            this.label16.TabIndex = 66;
            this.label16.Text = "V";
            // 
            // numericUpDownBt_Desc
            // 
            this.numericUpDownBt_Desc.DecimalPlaces = 1;
            this.numericUpDownBt_Desc.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownBt_Desc.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownBt_Desc.Location = new Point(190, 49);
            this.numericUpDownBt_Desc.Maximum = new decimal(new int[] {
            440,
            0,
            0,
            -2147418112});
            this.numericUpDownBt_Desc.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147418112});
            this.numericUpDownBt_Desc.Name = "numericUpDownBt_Desc";
            this.numericUpDownBt_Desc.ReadOnly = true;
            this.numericUpDownBt_Desc.Size = new Size(57, 22);
            this.numericUpDownBt_Desc.TabIndex = 65;
            this.numericUpDownBt_Desc.TextAlign = HorizontalAlignment.Center;
            this.numericUpDownBt_Desc.Value = new decimal(new int[] {
            500,
            0,
            0,
            -2147418112});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = SystemColors.HotTrack;
            this.label8.Location = new Point(132, 13);
            this.label8.Name = "label8";
            this.label8.Size = new Size(173, 24);
            this.label8.TabIndex = 28;
            this.label8.Text = "Battery Discharge";
            // 
            // panelSist
            // 
            this.panelSist.BackColor = Color.Silver;
            this.panelSist.BorderStyle = BorderStyle.Fixed3D;
            this.panelSist.Controls.Add(this.checkBoxMant_Alr);
            this.panelSist.Controls.Add(this.numericUpDownQtd_urs);
            this.panelSist.Controls.Add(this.label17);
            this.panelSist.Controls.Add(this.label9);
            this.panelSist.Controls.Add(this.numericUpDownSobr_ten_cc);
            this.panelSist.Controls.Add(this.label12);
            this.panelSist.Controls.Add(this.label13);
            this.panelSist.Location = new Point(12, 224);
            this.panelSist.Name = "panelSist";
            this.panelSist.Size = new Size(427, 134);
            this.panelSist.TabIndex = 43;
            this.panelSist.Visible = false;
            // 
            // checkBoxMant_Alr
            // 
            this.checkBoxMant_Alr.AutoSize = true;
            this.checkBoxMant_Alr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMant_Alr.Location = new Point(234, 56);
            this.checkBoxMant_Alr.Name = "checkBoxMant_Alr";
            this.checkBoxMant_Alr.Size = new Size(158, 17);
            this.checkBoxMant_Alr.TabIndex = 54;
            this.checkBoxMant_Alr.Text = "Mantém Alarme ( Relé )";
            this.checkBoxMant_Alr.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxMant_Alr.UseVisualStyleBackColor = true;
            // 
            // numericUpDownQtd_urs
            // 
            this.numericUpDownQtd_urs.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownQtd_urs.Location = new Point(261, 92);
            this.numericUpDownQtd_urs.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericUpDownQtd_urs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQtd_urs.Name = "numericUpDownQtd_urs";
            this.numericUpDownQtd_urs.ReadOnly = true;
            this.numericUpDownQtd_urs.Size = new Size(57, 22);
            this.numericUpDownQtd_urs.TabIndex = 52;
            this.numericUpDownQtd_urs.TextAlign = HorizontalAlignment.Center;
            this.numericUpDownQtd_urs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(105, 94);
            this.label17.Name = "label17";
            this.label17.Size = new Size(115, 17);
            this.label17.TabIndex = 51;
            this.label17.Text = "Quantity of RU";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(211, 55);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 18);
            this.label9.TabIndex = 50;
            this.label9.Text = "V";
            // 
            // numericUpDownSobr_ten_cc
            // 
            this.numericUpDownSobr_ten_cc.DecimalPlaces = 1;
            this.numericUpDownSobr_ten_cc.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownSobr_ten_cc.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSobr_ten_cc.Location = new Point(154, 53);
            this.numericUpDownSobr_ten_cc.Maximum = new decimal(new int[] {
            520,
            0,
            0,
            -2147418112});
            this.numericUpDownSobr_ten_cc.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            -2147418112});
            this.numericUpDownSobr_ten_cc.Name = "numericUpDownSobr_ten_cc";
            this.numericUpDownSobr_ten_cc.ReadOnly = true;
            this.numericUpDownSobr_ten_cc.Size = new Size(57, 22);
            this.numericUpDownSobr_ten_cc.TabIndex = 49;
            this.numericUpDownSobr_ten_cc.TextAlign = HorizontalAlignment.Center;
            this.numericUpDownSobr_ten_cc.Value = new decimal(new int[] {
            520,
            0,
            0,
            -2147418112});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(48, 56);
            this.label12.Name = "label12";
            this.label12.Size = new Size(96, 17);
            this.label12.TabIndex = 36;
            this.label12.Text = "Overvoltage";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = SystemColors.HotTrack;
            this.label13.Location = new Point(178, 14);
            this.label13.Name = "label13";
            this.label13.Size = new Size(77, 24);
            this.label13.TabIndex = 28;
            this.label13.Text = "System";
            // 
            // panelFlut
            // 
            this.panelFlut.BackColor = Color.Silver;
            this.panelFlut.BorderStyle = BorderStyle.Fixed3D;
            this.panelFlut.Controls.Add(this.checkBoxHab_flut_anor_baix);
            this.panelFlut.Controls.Add(this.checkBoxHab_flut_anor_alt);
            this.panelFlut.Controls.Add(this.label6);
            this.panelFlut.Controls.Add(this.label7);
            this.panelFlut.Controls.Add(this.numericUpDownFlut_ano_alt);
            this.panelFlut.Controls.Add(this.label4);
            this.panelFlut.Controls.Add(this.numericUpDownFlut_anor_baix);
            this.panelFlut.Controls.Add(this.label10);
            this.panelFlut.Controls.Add(this.label11);
            this.panelFlut.Location = new Point(12, 364);
            this.panelFlut.Name = "panelFlut";
            this.panelFlut.Size = new Size(427, 111);
            this.panelFlut.TabIndex = 44;
            this.panelFlut.Visible = false;
            // 
            // checkBoxHab_flut_anor_baix
            // 
            this.checkBoxHab_flut_anor_baix.AutoSize = true;
            this.checkBoxHab_flut_anor_baix.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHab_flut_anor_baix.Location = new Point(259, 76);
            this.checkBoxHab_flut_anor_baix.Name = "checkBoxHab_flut_anor_baix";
            this.checkBoxHab_flut_anor_baix.Size = new Size(133, 17);
            this.checkBoxHab_flut_anor_baix.TabIndex = 42;
            this.checkBoxHab_flut_anor_baix.Text = "Habilita Flut. Baixa";
            this.checkBoxHab_flut_anor_baix.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxHab_flut_anor_baix.UseVisualStyleBackColor = true;
            this.checkBoxHab_flut_anor_baix.CheckedChanged += new EventHandler(this.checkBoxHab_flut_anor_baix_CheckedChanged);
            // 
            // checkBoxHab_flut_anor_alt
            // 
            this.checkBoxHab_flut_anor_alt.AutoSize = true;
            this.checkBoxHab_flut_anor_alt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHab_flut_anor_alt.Location = new Point(259, 46);
            this.checkBoxHab_flut_anor_alt.Name = "checkBoxHab_flut_anor_alt";
            this.checkBoxHab_flut_anor_alt.Size = new Size(124, 17);
            this.checkBoxHab_flut_anor_alt.TabIndex = 41;
            this.checkBoxHab_flut_anor_alt.Text = "Habilita Flut. Alta";
            this.checkBoxHab_flut_anor_alt.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxHab_flut_anor_alt.UseVisualStyleBackColor = true;
            this.checkBoxHab_flut_anor_alt.CheckedChanged += new EventHandler(this.checkBoxHab_flut_anor_alt_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = SystemColors.HotTrack;
            this.label6.Location = new Point(150, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(140, 24);
            this.label6.TabIndex = 28;
            this.label6.Text = "Anormal Float";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(238, 45);
            this.label7.Name = "label7";
            this.label7.Size = new Size(17, 18);
            this.label7.TabIndex = 39;
            this.label7.Text = "V";
            // 
            // numericUpDownFlut_ano_alt
            // 
            this.numericUpDownFlut_ano_alt.DecimalPlaces = 1;
            this.numericUpDownFlut_ano_alt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownFlut_ano_alt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownFlut_ano_alt.Location = new Point(175, 44);
            this.numericUpDownFlut_ano_alt.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownFlut_ano_alt.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericUpDownFlut_ano_alt.Name = "numericUpDownFlut_ano_alt";
            this.numericUpDownFlut_ano_alt.ReadOnly = true;
            this.numericUpDownFlut_ano_alt.Size = new Size(57, 22);
            this.numericUpDownFlut_ano_alt.TabIndex = 34;
            this.numericUpDownFlut_ano_alt.TextAlign = HorizontalAlignment.Center;
            this.numericUpDownFlut_ano_alt.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(238, 75);
            this.label4.Name = "label4";
            this.label4.Size = new Size(17, 18);
            this.label4.TabIndex = 38;
            this.label4.Text = "V";
            // 
            // numericUpDownFlut_anor_baix
            // 
            this.numericUpDownFlut_anor_baix.DecimalPlaces = 1;
            this.numericUpDownFlut_anor_baix.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownFlut_anor_baix.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownFlut_anor_baix.Location = new Point(175, 72);
            this.numericUpDownFlut_anor_baix.Maximum = new decimal(new int[] {
            54,
            0,
            0,
            0});
            this.numericUpDownFlut_anor_baix.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownFlut_anor_baix.Name = "numericUpDownFlut_anor_baix";
            this.numericUpDownFlut_anor_baix.ReadOnly = true;
            this.numericUpDownFlut_anor_baix.Size = new Size(57, 22);
            this.numericUpDownFlut_anor_baix.TabIndex = 35;
            this.numericUpDownFlut_anor_baix.TextAlign = HorizontalAlignment.Center;
            this.numericUpDownFlut_anor_baix.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(19, 74);
            this.label10.Name = "label10";
            this.label10.Size = new Size(141, 17);
            this.label10.TabIndex = 37;
            this.label10.Text = "Anormal Low Float";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(16, 46);
            this.label11.Name = "label11";
            this.label11.Size = new Size(146, 17);
            this.label11.TabIndex = 36;
            this.label11.Text = "Anormal High Float";
            // 
            // timerAtua
            // 
            this.timerAtua.Interval = 300;
            this.timerAtua.Tick += new EventHandler(this.timerAtua_Tick);
            // 
            // progressBarCarre
            // 
            this.progressBarCarre.Location = new Point(14, 582);
            this.progressBarCarre.Maximum = 5;
            this.progressBarCarre.Name = "progressBarCarre";
            this.progressBarCarre.Size = new Size(219, 23);
            this.progressBarCarre.Step = 5;
            this.progressBarCarre.TabIndex = 47;
            this.progressBarCarre.Value = 1;
            // 
            // timerGeral
            // 
            this.timerGeral.Enabled = true;
            this.timerGeral.Interval = 50;
            this.timerGeral.Tick += new EventHandler(this.timerGeral_Tick);
            // 
            // Config_geral
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.ClientSize = new Size(453, 617);
            this.Controls.Add(this.progressBarCarre);
            this.Controls.Add(this.panelFlut);
            this.Controls.Add(this.panelSist);
            this.Controls.Add(this.panelBT_des);
            this.Controls.Add(this.buttonApl_geral);
            this.Controls.Add(this.panelSub_sob_entr);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Config_geral";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " ---- Geral ----";
            this.Click += new EventHandler(this.Config_geral_Click);
            this.panelSub_sob_entr.ResumeLayout(false);
            this.panelSub_sob_entr.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownSub_entr)).EndInit();
            ((ISupportInitialize)(this.numericUpDownSob_entr)).EndInit();
            this.panelBT_des.ResumeLayout(false);
            this.panelBT_des.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownBt_Desc)).EndInit();
            this.panelSist.ResumeLayout(false);
            this.panelSist.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownQtd_urs)).EndInit();
            ((ISupportInitialize)(this.numericUpDownSobr_ten_cc)).EndInit();
            this.panelFlut.ResumeLayout(false);
            this.panelFlut.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownFlut_ano_alt)).EndInit();
            ((ISupportInitialize)(this.numericUpDownFlut_anor_baix)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
