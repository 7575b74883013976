/*
 * A dialog that shows and edits rectifier settings kept in the shared byte array
 * Var_Global.INreportConfigUS. The constructor sets Var_Global.InOUTcontrol to 17 and picks the
 * label language from byte 26. timerUR, enabled in the designer at 50 ms, waits until ErroLoad and
 * InOUTcontrol both read 0, then fills the controls once, shows the panel and starts timerAtua.
 * timerAtua calls Senha_OK every 300 ms so editing follows Var_Global.Senha_OK, which a click on
 * the form can change through the Senha dialog. Apply encodes the values back into bytes, copies
 * them into OUTreport00 with command 48, and mirrors them into INreportConfigUS.
 */
using System;
using System.Windows.Forms;

namespace Power_Control

{
    public partial class Config_UR : System.Windows.Forms.Form
    {
        public Config_UR()
        {
            InitializeComponent();
            // timerUR fills the controls only after this value reads 0 again, so until then the
            // panel stays hidden and the progress bar stays visible.
            Var_Global.InOUTcontrol = 17;
            // The low two bits of byte 26 choose the language: 0, 1 and 2 are handled below, and 3
            // keeps the designer texts. For example, byte 26 = 0x06 gives 0x06 & 0x03 = 2, which
            // selects English.
            int idioma = Convert.ToInt16(Convert.ToByte((Var_Global.INreportConfigUS[26] & 0x03)));
 
            if (idioma == 0)
            {
                this.Text = " ---- Rectificadores ----";
                label15.Text = "Rectificadores";
                label14.Text = "Tensão de Flutuação";
                // Each Left value moves the AutoSize label so its new text width still ends near
                // the numeric box.
                label14.Left = 75;
                label2.Text = "Tensão de Equalização";
                label2.Left = 58;
                label4.Text = "Sobretensão Intrínseco";
                label4.Left = 64;
                label17.Text = "Quantidade de URs";
                label17.Left = 91;
                label7.Text = "Partida Sequencial";
                label7.Left = 96;
                checkBoxHab_Efici.Text = "Habilita Eficiência";
                buttonApl_retif.Text = "Aplicar"; 
            }
            else if (idioma == 1)
            {
                this.Text = " ---- Rectificadores ----";
                label15.Text = "Rectificadores";
                label14.Text = "Tensión de Flutuación";
                label14.Left = 75;
                label2.Text = "Tensión de Equalización";
                label2.Left = 58;
                label4.Text = "Sobretensión Intrínseco";
                label4.Left = 64;
                label17.Text = "Cantidad de URs";
                label17.Left = 113;
                label7.Text = "Secuencia de Arranque";
                label7.Left = 66;
                checkBoxHab_Efici.Text = "Habilita Eficiencia";
                buttonApl_retif.Text = "Aplicar";
            }
            else if (idioma == 2)
            {
                this.Text = " ---- Rectifiers ----";
                label15.Text = "Rectifiers";
                label15.Left = 155;
                label14.Text = "Float Voltage";
                label14.Left = 125;
                label2.Text = "Equalize Voltage";
                label2.Left = 99;
                label4.Text = "Over Voltage";
                label4.Left = 126;
                label17.Text = "Quantity URs";
                label17.Left = 125;
                label7.Text = "Starting Sequence";
                label7.Left = 87;
                checkBoxHab_Efici.Text = "Enable Efficiency";
                // The English layout moves every numeric box from 247 to 235 and every unit label
                // from 304 to 292, a 12 px shift left.
                numericUpDownTens_flut.Left = 235;
                numericUpDownTens_equ.Left = 235;
                numericUpDownSobr_Intr.Left = 235;
                numericUpDownQtd_urs.Left = 235;
                numericUpDown_Par_Seq.Left = 235;
                label5.Left = 292;
                label1.Left = 292;
                label3.Left = 292;
                label6.Left = 292;
                buttonApl_retif.Text = "Apply";
            }
        }

        /// <summary>
        /// Enables or disables the panel and the Apply button together. Each is written only when
        /// the panel's state differs from the password flag.
        /// </summary>
        public void Senha_OK()
        {
            if (Var_Global.Senha_OK == false)
            {
                if (panelRetifi.Enabled == true)
                {
                    panelRetifi.Enabled = false;
                    buttonApl_retif.Enabled = false;
                }
            }
            else
            {
                if (panelRetifi.Enabled == false)
                {
                    panelRetifi.Enabled = true;
                    buttonApl_retif.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Runs the load only once. After the first pass with both flags at 0, the timer disables
        /// itself. Setting the bar to 5 fills it to its designer Maximum before it is hidden.
        /// </summary>
        private void timerUR_Tick(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0)
                {
                    progressBarCarre.Value = 5;
                    progressBarCarre.Visible = false;
                    timerUR.Enabled = false;
                    this.Enabled = true;
                    try
                    {
                        decimal w;
                        decimal ww;

                        // For codes 18 and 19 the sequential-start and efficiency controls are
                        // hidden and never loaded. Apply then keeps bytes 25 and 38 as they were
                        // read.
                        if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
                        {
                            label6.Visible = false;
                            label7.Visible = false;
                            numericUpDown_Par_Seq.Visible = false;
                            checkBoxHab_Efici.Visible = false;
                        }

                        else if (Var_Global.Cod_Uscc == 20)
                        {
                            // numericUpDown_Par_Seq has a Maximum of 10, so a byte above 10
                            // throws. The catch only shows the message, and because timerUR is
                            // already stopped, the panel stays hidden.
                            numericUpDown_Par_Seq.Value = Convert.ToDecimal(Var_Global.INreportConfigUS[38]);
                            byte enable = Var_Global.INreportConfigUS[25];                      // Habilita Eficiência
                            // Only bit 0 of byte 25 drives the checkbox. The other bits are kept
                            // for Apply.
                            decimal w1 = Convert.ToDecimal(enable & 0x01);                      // Habilita Eficiência
                            if (w1 == 0)
                            {
                                checkBoxHab_Efici.Checked = false;
                            }
                            else
                            {
                                checkBoxHab_Efici.Checked = true;
                            }
                        }

                        else if (Var_Global.Cod_Uscc == 25)
                        {
                            numericUpDown_Par_Seq.Value = Convert.ToDecimal(Var_Global.INreportConfigUS[38]);
                            byte enable = Var_Global.INreportConfigUS[25];                      // Habilita Eficiência
                            decimal w1 = Convert.ToDecimal(enable & 0x01);                      // Habilita Eficiência
                            if (w1 == 0)
                            {
                                checkBoxHab_Efici.Checked = false;
                            }
                            else
                            {
                                checkBoxHab_Efici.Checked = true;
                            }
                            // Code 25 widens the voltage ranges before the values are assigned
                            // below, so readings above the designer limits of 56, 58.4 and 58.8 V
                            // fit.
                            numericUpDownTens_flut.Minimum = 89;
                            numericUpDownTens_flut.Maximum = 172;
                            numericUpDownTens_equ.Minimum = 89;
                            numericUpDownTens_equ.Maximum = 180;
                            numericUpDownSobr_Intr.Minimum = 130;
                            numericUpDownSobr_Intr.Maximum = 190;

                        }

                        // timerAtua starts only now, so password changes are not applied to the
                        // controls before the data is shown.
                        timerAtua.Enabled = true;                                               // Validar senha 

                        // Tensão Flutuação
                        ww = Convert.ToDecimal(Var_Global.INreportConfigUS[3]);
                        // Each voltage is a big-endian 16-bit count of tenths of a volt. For
                        // example, bytes 0x02 and 0x0A give (2*256+10)/10 = 52.2 V. A value
                        // outside the control's range throws to the catch.
                        w = Convert.ToDecimal(Var_Global.INreportConfigUS[4]);
                        numericUpDownTens_flut.Value = ((ww * 256) + w) / 10;

                        // Tensão Equalização
                        ww = Convert.ToDecimal(Var_Global.INreportConfigUS[5]);
                        w = Convert.ToDecimal(Var_Global.INreportConfigUS[6]);
                        numericUpDownTens_equ.Value = ((ww * 256) + w) / 10;

                        // Sobretensão Intrínseca
                        ww = Convert.ToDecimal(Var_Global.INreportConfigUS[7]);
                        w = Convert.ToDecimal(Var_Global.INreportConfigUS[8]);
                        numericUpDownSobr_Intr.Value = ((ww * 256) + w) / 10;

                        // Quantidade de URs
                        if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
                        {
                            // The Maximum is set before Value, so byte 11 must lie between 1 and
                            // 12 for codes 18 and 19, or between 1 and 48 otherwise.
                            numericUpDownQtd_urs.Maximum = 12;
                        }
                        else
                        {
                            numericUpDownQtd_urs.Maximum = 48;
                        }
                        numericUpDownQtd_urs.Value = Convert.ToDecimal(Var_Global.INreportConfigUS[11]);
                        panelRetifi.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the outgoing report from the current control values. It writes nothing when
        /// ErroLoad is set; in that case it shows an error and closes the form.
        /// </summary>
        private void buttonApl_retif_Click(object sender, EventArgs e)
        {
            try
            {
                // Retificadores
                byte Tens_fluth = 0;
                byte Tens_flutl = 0;
                byte Tens_equh = 0;
                byte Tens_equl = 0;
                byte Sobr_Inth = 0;
                byte Sobr_Intl = 0;
                byte Qtd_urs = 0;
                byte Par_Seq = 0;
                byte enable = Var_Global.INreportConfigUS[25];

                // This is the inverse of the load decoding. For example, 52.2 V becomes 522, the
                // high byte is 522/256 = 2 and the low byte is 522 % 256 = 10. Values have one
                // decimal place, so the value times 10 is whole.
                Tens_fluth = System.Convert.ToByte(System.Convert.ToInt16((System.Convert.ToInt16(numericUpDownTens_flut.Value * 10) / 256)));
                Tens_flutl = (System.Convert.ToByte((numericUpDownTens_flut.Value * 10) % 256));

                Tens_equh = System.Convert.ToByte(System.Convert.ToInt16((System.Convert.ToInt16(numericUpDownTens_equ.Value * 10) / 256)));
                Tens_equl = (System.Convert.ToByte((numericUpDownTens_equ.Value * 10) % 256));

                Sobr_Inth = System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToInt16(numericUpDownSobr_Intr.Value * 10) / 256));
                Sobr_Intl = (System.Convert.ToByte((numericUpDownSobr_Intr.Value * 10) % 256));
                Qtd_urs = System.Convert.ToByte(System.Convert.ToInt16(numericUpDownQtd_urs.Value));

                // Only codes 20 and 25 load these controls; otherwise bytes 25 and 38 stay as read.
                bool carregado = (Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25);
                Par_Seq = carregado ? System.Convert.ToByte(System.Convert.ToInt16(numericUpDown_Par_Seq.Value)) : Var_Global.INreportConfigUS[38];
                // Sets or clears only bit 0 and keeps the other bits of byte 25. For example, 0x06
                // with the box checked becomes 0x07, and 0x07 unchecked becomes 0x06.
                if (carregado && checkBoxHab_Efici.Checked == true)
                {
                    enable = System.Convert.ToByte(enable | 0x01);                  // Habilita Eficiência 
                }
                else if (carregado)
                {
                    enable = System.Convert.ToByte(enable & 0xFE);
                }

                if (Var_Global.ErroLoad == 0)
                {
                    // Copies bytes 2 through 64 first, so fields this form does not edit go out
                    // unchanged. The rectifier bytes are then overwritten below. Byte 0 is not
                    // touched.
                    for (int I2 = 2; I2 < 65; I2++)
                    {
                        Var_Global.OUTreport00[I2] = Var_Global.INreportConfigUS[I2];
                    }
                    // Command 48 is stored both in InOUTcontrol and in byte 1 of the outgoing
                    // report.
                    Var_Global.InOUTcontrol = 48;
                    Var_Global.OUTreport00[1] = System.Convert.ToByte(Var_Global.InOUTcontrol);

                    // Dados para retificadores
                    Var_Global.OUTreport00[3] = Tens_fluth;
                    Var_Global.OUTreport00[4] = Tens_flutl;
                    Var_Global.OUTreport00[5] = Tens_equh;
                    Var_Global.OUTreport00[6] = Tens_equl;
                    Var_Global.OUTreport00[7] = Sobr_Inth;
                    Var_Global.OUTreport00[8] = Sobr_Intl;
                    Var_Global.OUTreport00[11] = Qtd_urs;

                    Var_Global.OUTreport00[25] = enable;
                    Var_Global.OUTreport00[38] = Par_Seq;

                    // Writing the same bytes into INreportConfigUS keeps the in-memory
                    // configuration equal to what was placed in OUTreport00.
                    Var_Global.INreportConfigUS[3] = Tens_fluth;
                    Var_Global.INreportConfigUS[4] = Tens_flutl;
                    Var_Global.INreportConfigUS[5] = Tens_equh;
                    Var_Global.INreportConfigUS[6] = Tens_equl;
                    Var_Global.INreportConfigUS[7] = Sobr_Inth;
                    Var_Global.INreportConfigUS[8] = Sobr_Intl;
                    Var_Global.INreportConfigUS[11] = Qtd_urs;
                    Var_Global.INreportConfigUS[25] = enable;
                    Var_Global.INreportConfigUS[38] = Par_Seq;

                    Var_Global.InOUT = 0;
                    // The confirmation text uses the same two language bits of byte 26 as the
                    // constructor.
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clicking the form background opens the password dialog modally, but only while no
        /// password has been accepted. timerAtua applies any change on its next tick.
        /// </summary>
        private void Config_UR_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha senha_acesso = new Senha();
                senha_acesso.ShowDialog();
                senha_acesso.Dispose();
            }
        }

        /// <summary>
        /// Polls the shared password flag instead of reacting to an event from the Senha dialog.
        /// </summary>
        private void timerAtua_Tick(object sender, EventArgs e)
        {
            Senha_OK();
        }
    }
}
