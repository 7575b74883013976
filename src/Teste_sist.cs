/*
 * Runs a system test window whose buttons start and stop charge, special charge, battery test,
 * reset and the Ah counter reset by setting or clearing bits in the shared command bytes
 * Var_Global.Cmd_PC and Var_Global.ReleTest9. Its pictures and button colours show the state read
 * from the shared report arrays INreportSysMeasure and INreportConfigBat. The constructor
 * localises the texts and hides controls by model code, and the Load handler aligns the command
 * bits and pictures with the current report. A 1.5 s timer then ends timed pulses and brings the
 * display in line with fresh report bits. Each click checks report bits first and shows a
 * localised message instead when a condition fails, and closing the form clears the reset and Ah
 * reset bits.
 */
namespace Power_Control
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Bits used in Cmd_PC: 0x80 is held by the reset button, 0x40 by both the charge and the
    /// special charge buttons, and 0x08 by the battery test button. In ReleTest9, 0x80 is held by
    /// the Ah counter button. Every change uses an AND or OR mask, so all other bits pass through
    /// unchanged.
    /// </summary>
    public class Teste_sist : Form
    {
        #region Member Variables

        /// <summary>
        /// Reset pulse counter, advanced once per timer tick. Values 0 to 3 add a dot to the reset
        /// button, 4 clears Cmd_PC bit 0x80, and from 5 on the tick leaves the reset alone. Load
        /// sets it to 10 so no pulse runs until the button is pressed.
        /// </summary>
        private int T_Sis_rep;
        /// <summary>
        /// Ah reset pulse counter with the same pattern as T_Sis_rep. Every tick with a value of 4
        /// or more clears ReleTest9 bit 0x80 and restores the button, so the idle value 10 keeps
        /// that bit cleared on each tick.
        /// </summary>
        private int T_Sis_ZeraCap;

        /// <summary>
        /// Button captions saved in Load, after the constructor has localised them, so the pulse
        /// ends can put back the caption without the dots the timer appended.
        /// </summary>
        private string Txt_rep;
        private string Txt_ZeraBt;

        /// <summary>
        /// Grace counters for the charge and test checks in the timer. A click sets them to 0, and
        /// a tick only runs the checks when the value is above 1. Ticks seeing 0 and 1 are skipped,
        /// so the first check comes about 3 s later, giving the report time to show the new
        /// command.
        /// </summary>
        private int Esp_Temp_CPC;
        private int Esp_Temp_CTB;

        private System.Windows.Forms.Panel panelTes_bat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonTes_carg;
        private System.Windows.Forms.Button buttonTes_bat;
        private System.Windows.Forms.PictureBox pictureBoxBat_carg;
        private System.Windows.Forms.PictureBox pictureBoxBat_pa;
        private System.Windows.Forms.PictureBox pictureBoxBat_tes;
        private System.Windows.Forms.PictureBox pictureBoxBat_tes_p;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonRep;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Ticks every 1500 ms. It is enabled at the end of Load, so the first tick sees the
        /// counters already set.
        /// </summary>
        private System.Windows.Forms.Timer timerTes_sis;
        private System.Windows.Forms.PictureBox pictureBoxBat_Esp;
        private System.Windows.Forms.Button buttonTes_esp;
        private System.Windows.Forms.PictureBox pictureBoxBat_espPA;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBoxCapBat;
        private System.Windows.Forms.Button buttonZeraCapBat;
        /// <summary>
        /// Container that owns timerTes_sis.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Member Variables

        #region Public methods

        /// <summary>
        /// Builds the controls, then adapts the texts to the language and the visibility to the
        /// model code, before Load runs.
        /// </summary>
        public Teste_sist()
        {
            this.InitializeComponent();

            // The low two bits of INreportConfigUS[26] pick the language: 0 Portuguese, 1 Spanish,
            // 2 English. For example, 0x06 & 0x03 = 2 gives the English texts, while a value of 3
            // keeps the designer texts. Every message call below passes the same two bits to
            // Func_msg, so the dialogs follow this choice.
            var TipoN = Convert.ToInt16(Convert.ToByte(
               Var_Global.INreportConfigUS[26] & 0x03));
            if (TipoN == 0)
            {
                this.Text = " ---- Teste Sistema ----";
                this.label8.Text = "Bateria";      
                this.buttonTes_bat.Text = "Teste Bateria";
                this.buttonTes_carg.Text = "Carga";
                this.buttonTes_esp.Text = "Carga Especial";
                this.label10.Text = "Reposição";
                this.buttonRep.Text = "Reposição";
                this.label10.Location = new Point(112, 17);
            }
            else if (TipoN == 1)
            {
                this.Text = " ---- Prueba Sistema ----";
                this.label8.Text = "Batería";
                this.buttonTes_bat.Text = "Prueba Batería";
                this.buttonTes_carg.Text = "Carga";
                this.buttonTes_esp.Text = "Carga Especial";
                this.label10.Text = "Reposición";
                this.buttonRep.Text = "Reposición";
                this.label10.Location = new Point(112, 17);
            }
            else if (TipoN == 2)
            {
                this.Text = " ---- System Test ----";
                this.label8.Text = "Battery";
                this.buttonTes_bat.Text = "Battery Test";
                this.buttonTes_carg.Text = "Charge";
                this.buttonTes_esp.Text = "Special Charge";
                this.label10.Text = "Reset";
                this.buttonRep.Text = "Reset";
                this.label10.Location = new Point(131, 17);
            }

            // Cod_Uscc selects the optional controls. 20 hides both the Ah reset and the special
            // charge controls, 18 and 19 show only the Ah reset, and 25 shows only the special
            // charge button; other codes keep the designer visibility. Load runs after this and
            // sets pictureBoxBat_Esp and pictureBoxBat_espPA again from the report, so for those
            // two pictures the settings made here do not last past Load.
            if (Var_Global.Cod_Uscc == 20)
            {
                this.buttonZeraCapBat.Visible = false;
                this.buttonTes_esp.Visible = false;
                this.pictureBoxCapBat.Visible = false;
                this.pictureBoxBat_Esp.Visible = false;
                this.pictureBoxBat_espPA.Visible = false;
            }
            else if ((Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 18))
            {
                this.buttonTes_esp.Visible = false;
                this.pictureBoxBat_Esp.Visible = false;
                this.pictureBoxBat_espPA.Visible = false;
                this.buttonZeraCapBat.Visible = true;
                this.pictureBoxCapBat.Visible = true;
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                this.buttonTes_esp.Visible = true;
                this.buttonZeraCapBat.Visible = false;
                this.pictureBoxBat_Esp.Visible = false;
                this.pictureBoxBat_espPA.Visible = true;
                this.pictureBoxCapBat.Visible = false;
            }
        }

        #endregion Public methods

        #region Windows logic

        /// <summary>
        /// Aligns this form's command bits with what the report says is running, sets the pictures
        /// and button colours to match, applies the configuration locks, then starts the timer. The
        /// counters are set to 10 so that no pulse and no grace period is active at start.
        /// </summary>
        private void Teste_sist_Load(object sender, EventArgs e)
        {
            this.T_Sis_rep = 10;
            this.T_Sis_ZeraCap = 10;
            this.Esp_Temp_CPC = 10;
            this.Esp_Temp_CTB = 10;

            this.Txt_rep = this.buttonRep.Text;
            this.Txt_ZeraBt = this.buttonZeraCapBat.Text;

            int decode;
            decimal dec1;

            // INreportSysMeasure[44] bit 0 is copied into Cmd_PC bit 0x40: set if the bit is 1,
            // cleared otherwise. The stop paths of the charge and special charge clicks require
            // that bit, and dec0 keeps the result for the colour choice below.
            decimal dec0 = Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[44] & 0x01));
            if (dec0 == 0)
            {
                Var_Global.Cmd_PC = (Byte) (Var_Global.Cmd_PC & 0xBF);
            }
            else
            {
                Var_Global.Cmd_PC = (Byte)(Var_Global.Cmd_PC | 0x40);
            }

            // INreportSysMeasure[9] bit 2 (value 4) decides the charge picture. Clear shows
            // pictureBoxBat_pa; set shows pictureBoxBat_carg and pictureBoxBat_Esp and disables
            // the test button. The charge button turns PaleVioletRed only when Cmd_PC bit 0x40 was
            // set just above, the same colour a charge click uses.
            dec1 = Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 4);
            if (dec1 == 0)
            {
                this.pictureBoxBat_pa.Visible = true;
                this.pictureBoxBat_espPA.Visible = false;
                this.pictureBoxBat_carg.Visible = false;
                this.pictureBoxBat_Esp.Visible = false;
                this.buttonTes_carg.BackColor = Color.LightGreen;
                this.buttonTes_bat.Enabled = true;
            }
            else
            {
                if (dec0 == 0)
                {
                    this.pictureBoxBat_pa.Visible = false;
                    this.pictureBoxBat_carg.Visible = true;
                    this.pictureBoxBat_espPA.Visible = false;
                    this.pictureBoxBat_Esp.Visible = true;
                    this.buttonTes_carg.BackColor = Color.LightGreen;
                    this.buttonTes_bat.Enabled = false;
                }
                else
                {
                    this.pictureBoxBat_pa.Visible = false;
                    this.pictureBoxBat_carg.Visible = true;
                    this.pictureBoxBat_espPA.Visible = false;
                    this.pictureBoxBat_Esp.Visible = true;
                    this.buttonTes_carg.BackColor = Color.PaleVioletRed;
                    this.buttonTes_bat.Enabled = false;
                }
            }

            // Same mirroring for the battery test: INreportSysMeasure[16] bit 7 sets or clears
            // Cmd_PC bit 0x08, and dec0 now holds that result for the test colour below.
            dec0 = Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[16] & 0x80));
            if (dec0 == 0)
            {
                Var_Global.Cmd_PC = (Byte) (Var_Global.Cmd_PC & 0xF7);
            }
            else
            {
                Var_Global.Cmd_PC = (Byte) (Var_Global.Cmd_PC | 0x08);
            }
            
            // INreportSysMeasure[11] bit 7 decides the test picture. The charge and special charge
            // buttons, which the designer leaves disabled, are enabled here only when this bit is
            // clear.
            dec1 = Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[11]) & 128);
            if (dec1 == 0)
            {
                this.pictureBoxBat_tes_p.Visible = true;
                this.pictureBoxBat_tes.Visible = false;
                this.buttonTes_bat.BackColor = Color.LightGreen;
                this.buttonTes_carg.Enabled = true;
                this.buttonTes_esp.Enabled = true;
            }
            else
            {
                if (dec0 == 0)
                {
                    this.pictureBoxBat_tes_p.Visible = false;
                    this.pictureBoxBat_tes.Visible = true;
                    this.buttonTes_bat.BackColor = Color.LightGreen;
                    this.buttonTes_carg.Enabled = false;
                    this.buttonTes_esp.Enabled = false;
                }
                else
                {
                    this.pictureBoxBat_tes_p.Visible = false;
                    this.pictureBoxBat_tes.Visible = true;
                    this.buttonTes_bat.BackColor = Color.PaleVioletRed;
                    this.buttonTes_carg.Enabled = false;
                    this.buttonTes_esp.Enabled = false;
                }
            }

            // These configuration checks run last, so they override the enables above. Low bits of
            // INreportConfigBat[22] equal to 0 lock the charge button, and low bits of
            // INreportConfigBat[7] equal to 2 lock the battery test button.
            dec0 = Convert.ToDecimal(Var_Global.INreportConfigBat[22] & 0x03);
            if (dec0 == 0)
            {
                this.buttonTes_carg.Enabled = false;
            }

            decode = Convert.ToInt16(Var_Global.INreportConfigBat[7] & 0x03);
            if (decode == 2)
            {
                this.buttonTes_bat.Enabled = false;
            }

            this.timerTes_sis.Enabled = true;
        }

        /// <summary>
        /// Starts or stops a charge, depending on whether the report already shows charging
        /// (INreportSysMeasure[9] bit 2). Starting needs INreportSysMeasure[9] bit 0, [10] bit 0
        /// and [11] bit 7 all clear, checked in that order, and the first one found set picks the
        /// message shown. Stopping needs Cmd_PC bit 0x40 set; a charge shown by the report without
        /// that bit gets a message instead.
        /// </summary>
        private void buttonTes_carg_Click(object sender, EventArgs e)
        {
            if(Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x04) == 0)
            {
                if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x01) == 0)
                {
                    if(Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[10]) & 0x01) == 0)
                    {
                        if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[11]) & 0x80) == 0)
                        {
                            this.pictureBoxBat_pa.Visible = false;
                            this.pictureBoxBat_espPA.Visible = false;
                            this.pictureBoxBat_carg.Visible = true;
                            this.buttonTes_carg.BackColor = Color.PaleVioletRed;
                            // Setting bit 0x40 and zeroing Esp_Temp_CPC makes the timer wait two
                            // ticks before comparing the display with the report. Without that
                            // wait, the no-charge branch of the tick would flip the picture back
                            // before the report shows charging.
                            Var_Global.Cmd_PC = (Byte) (Var_Global.Cmd_PC | 0x40);
                            this.Esp_Temp_CPC = 0;
                            this.buttonTes_bat.Enabled = false;
                            this.buttonTes_esp.Enabled = false;
                        }
                        else
                        {
                            MessageBox.Show(Func_msg.Msg_Tes_Bat(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                        }
                    }
                    else
                    {
                        MessageBox.Show(Func_msg.Msg_Car_Fa_Bat(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Car_Fa_AC(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
            }
            else
            {
                // Stop path. It clears bit 0x40, puts back the idle pictures and colour, and
                // enables the Ah reset button, which the Ah reset click disables during a charge.
                // The test and special charge buttons come back only when the low bits of
                // INreportConfigBat[7] are not 2, matching the lock in Load.
                if (Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x40) != 0)
                {
                    this.pictureBoxBat_pa.Visible = true;
                    this.pictureBoxBat_espPA.Visible = true;
                    this.pictureBoxBat_carg.Visible = false;
                    this.buttonZeraCapBat.Enabled = true;
                    this.buttonTes_carg.BackColor = Color.LightGreen;
                    Var_Global.Cmd_PC = (byte)(Var_Global.Cmd_PC & 0xBF);
                    this.Esp_Temp_CPC = 0;

                    int decode = Convert.ToInt16(Var_Global.INreportConfigBat[7] & 0x03);
                    if (decode != 2)
                    {
                        this.buttonTes_bat.Enabled = true;
                        this.buttonTes_esp.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Car_At(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
            }

        }

        /// <summary>
        /// Counterpart of the charge click for the battery test, on Cmd_PC bit 0x08. Starting needs
        /// INreportSysMeasure[11] bit 7 clear, [16] bit 5 set, [10] bit 0 clear and [9] bit 2
        /// clear. A start disables charge and special charge; a stop enables them again unless the
        /// low bits of INreportConfigBat[22] are 0.
        /// </summary>
        private void buttonTes_bat_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[11]) & 0x80) == 0)
            {	
                if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[16]) & 0x20) != 0)
                {
                    if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[10]) & 0x01) == 0)
                    {
                        if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x04) == 0)
                        {
                            this.pictureBoxBat_tes_p.Visible = false;
                            this.pictureBoxBat_tes.Visible = true;
                            this.buttonTes_bat.BackColor = Color.PaleVioletRed;
                            Var_Global.Cmd_PC = (Byte)(Var_Global.Cmd_PC | 0x08);
                            this.Esp_Temp_CTB = 0;
                            this.buttonTes_carg.Enabled = false;
                            this.buttonTes_esp.Enabled = false;
                        }
                        else
                        {
                            MessageBox.Show(Func_msg.Msg_Bat_Carga(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                        }

                    }
                    else
                    {
                        MessageBox.Show(Func_msg.Msg_Tes_Bat_Fa_Bat(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Tes_Bat_TR(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
            }
            else
            {
                // A test shown by the report without Cmd_PC bit 0x08 gets a message instead of
                // being stopped.
                if (Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x08) != 0)
                {
                    this.pictureBoxBat_tes_p.Visible = true;
                    this.pictureBoxBat_tes.Visible = false;
                    this.buttonTes_bat.BackColor = Color.LightGreen;
                    Var_Global.Cmd_PC = (Byte) (Var_Global.Cmd_PC & 0xF7);
                    this.Esp_Temp_CTB = 0;

                    int decode = Convert.ToInt16(Var_Global.INreportConfigBat[22] & 0x03);
                    if (decode != 0)
                    {
                        this.buttonTes_carg.Enabled = true;
                        this.buttonTes_esp.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Tes_Bat_At(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }	
            }
        }

        /// <summary>
        /// Toggles the reset bit by the button colour: green sets Cmd_PC bit 0x80 and starts the
        /// dot pulse, and any other colour clears the bit at once. With ErroLoad set, the form
        /// shows the configuration message and closes, and FormClosed then clears the bit.
        /// </summary>
        private void buttonRep_Click(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                if (this.buttonRep.BackColor == Color.LightGreen)
                {
                    // With T_Sis_rep at 0, the timer clears the bit itself on the fifth tick after
                    // the click, about 6 to 7.5 s later, so a second click only ends the pulse
                    // early.
                    Var_Global.Cmd_PC = (byte)(Var_Global.Cmd_PC | 0x80);
                    this.buttonRep.BackColor = Color.PaleVioletRed;
                    this.T_Sis_rep = 0;
                }
                else
                {
                    Var_Global.Cmd_PC = (byte)(Var_Global.Cmd_PC & 0x7F);
                    this.buttonRep.BackColor = Color.LightGreen;
                    this.buttonRep.Text = this.Txt_rep;
                    this.T_Sis_rep = 10;
                }
            }
            else
            {
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        /// Runs every 1.5 s. It first ends the reset and Ah reset pulses, then, once each grace
        /// counter is past 1, brings the charge and test pictures and buttons in line with the
        /// latest report. Most branches check whether the picture already shows the new state, so
        /// controls only change on a transition. If ErroLoad is set, the timer stops before the
        /// message so no further tick runs while the dialog is open, and the form closes.
        /// </summary>
        private void timerTes_sis_Tick(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                // Reposição 
                if (this.T_Sis_rep <= 3)
                {
                    this.buttonRep.Text = this.buttonRep.Text + ".";
                    this.T_Sis_rep++;
                }
                else if (this.T_Sis_rep == 4)
                {
                    // The fourth dot is already shown. Clearing bit 0x80 and moving the counter to
                    // 5 ends the pulse, and no later tick touches the reset bit.
                    Var_Global.Cmd_PC = (byte)(Var_Global.Cmd_PC & 0x7F);
                    this.T_Sis_rep++;
                    this.buttonRep.BackColor = Color.LightGreen;
                    this.buttonRep.Text = this.Txt_rep;
                }
				
				// Ah reset pulse. After a press sets the counter to 0, ticks 0 to 3 add dots and
				// the fifth tick clears ReleTest9 bit 0x80. Unlike the reset pulse, the second
				// branch runs again on every later tick.
				if (this.T_Sis_ZeraCap <= 3)
				{
					this.buttonZeraCapBat.Text = this.buttonZeraCapBat.Text + ".";
					this.T_Sis_ZeraCap = this.T_Sis_ZeraCap + 1;
				}
				else if (this.T_Sis_ZeraCap >= 4)
				{
					Var_Global.ReleTest9 = (byte)(Var_Global.ReleTest9 & 0x7F);
					this.T_Sis_ZeraCap = this.T_Sis_ZeraCap + 1;
					this.buttonZeraCapBat.BackColor = Color.LightGreen;
					this.buttonZeraCapBat.Text = this.Txt_ZeraBt;
				}

                int decode;
                
            // Charge check, skipped for two ticks after a charge or special charge click. It does
            // not touch the special charge pictures or button.
            if (this.Esp_Temp_CPC > 1)
            {
                // When Cmd_PC bit 0x40 is set and INreportSysMeasure[44] bit 6 is set, the bit is
                // cleared and the idle picture shown. This only happens if pictureBoxBat_pa was
                // hidden.
                if ((Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x40) != 0))
                {
                    if ((Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[44]) & 0x40) != 0))
                    {
                        if (this.pictureBoxBat_pa.Visible == false)
                        {
                            this.pictureBoxBat_pa.Visible = true;
                            this.pictureBoxBat_carg.Visible = false;
                            this.buttonTes_carg.BackColor = Color.LightGreen;
                            Var_Global.Cmd_PC = (byte)(Var_Global.Cmd_PC & 0xBF);
                            decode = Convert.ToInt16(Var_Global.INreportConfigBat[7] & 0x03);
                            if (decode != 2)
                            {
                                this.buttonTes_bat.Enabled = true;
                            }
                        }
                    }
                }

                // INreportSysMeasure[9] bit 2 set means the report shows charging. The tick shows
                // pictureBoxBat_carg and locks the test button, colouring the charge button red
                // when Cmd_PC bit 0x40 is set and green when it is clear.
                if ((Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x04) != 0))
                {
                    if ((Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x40) == 0))
                    {
                        if (this.pictureBoxBat_carg.Visible == false)
                        {
                            this.pictureBoxBat_pa.Visible = false;
                            this.pictureBoxBat_carg.Visible = true;
                            this.buttonTes_carg.BackColor = Color.LightGreen;
                            this.buttonTes_bat.Enabled = false;
                        }
                    }
                    else
                    {
                        if (this.pictureBoxBat_carg.Visible == false)
                        {
                            this.pictureBoxBat_pa.Visible = false;
                            this.pictureBoxBat_carg.Visible = true;
                            this.buttonTes_carg.BackColor = Color.PaleVioletRed;
                            this.buttonTes_bat.Enabled = false;
                        }
                    }
                }
                else
                {
                    // The report shows no charge. Both inner branches restore pictureBoxBat_pa and
                    // the green colour, whatever Cmd_PC bit 0x40 is, and re-enable the test button
                    // unless the low bits of INreportConfigBat[7] are 2.
                    if ((Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x40) == 0))
                    {
                        if (this.pictureBoxBat_pa.Visible == false)
                        {
                            this.pictureBoxBat_pa.Visible = true;
                            this.pictureBoxBat_carg.Visible = false;
                            this.buttonTes_carg.BackColor = Color.LightGreen;
                            decode = Convert.ToInt16(Var_Global.INreportConfigBat[7] & 0x03);
                            if (decode != 2)
                            {
                                this.buttonTes_bat.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        if (this.pictureBoxBat_pa.Visible == false)
                        {
                            this.pictureBoxBat_pa.Visible = true;
                            this.pictureBoxBat_carg.Visible = false;
                            this.buttonTes_carg.BackColor = Color.LightGreen;
                            decode = Convert.ToInt16(Var_Global.INreportConfigBat[7] & 0x03);
                            if (decode != 2)
                            {
                                this.buttonTes_bat.Enabled = true;
                            }
                        }
                    }
                }

                // Checked after the block above in the same tick: if INreportSysMeasure[9] bit 0
                // is set while the charging picture shows, the idle picture comes back and a
                // message is shown. Example: [9] = 0x05 has bits 2 and 0 set, so the block above
                // shows pictureBoxBat_carg and this check swaps it back at once.
                if ((Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x01) != 0))
                {
                    if (this.pictureBoxBat_carg.Visible == true)
                    {
                        this.pictureBoxBat_pa.Visible = true;
                        this.pictureBoxBat_carg.Visible = false;
                        this.buttonTes_carg.BackColor = Color.LightGreen;
                        decode = Convert.ToInt16(Var_Global.INreportConfigBat[7] & 0x03);
                        if (decode != 2)
                        {
                            this.buttonTes_bat.Enabled = true;
                        }
                        MessageBox.Show(Func_msg.Msg_Car_Des(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    }
                }
            }
            // Battery test check, skipped for two ticks after a test click. INreportSysMeasure[11]
            // bit 7 set shows pictureBoxBat_tes and locks the charge button, red only when Cmd_PC
            // bit 0x08 is set. Clear shows pictureBoxBat_tes_p in green and unlocks charge unless
            // the low bits of INreportConfigBat[22] are 0. The special charge button is not
            // changed here.
            if (this.Esp_Temp_CTB > 1)
            {
                if ((Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[11]) & 0x80) != 0))
                {
                    if ((Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x08) == 0))
                    {
                        if (this.pictureBoxBat_tes.Visible == false)
                        {
                            this.pictureBoxBat_tes_p.Visible = false;
                            this.pictureBoxBat_tes.Visible = true;
                            this.buttonTes_bat.BackColor = Color.LightGreen;
                            this.buttonTes_carg.Enabled = false;
                        }
                    }
                    else
                    {
                        if (this.pictureBoxBat_tes.Visible == false)
                        {
                            this.pictureBoxBat_tes_p.Visible = false;
                            this.pictureBoxBat_tes.Visible = true;
                            this.buttonTes_bat.BackColor = Color.PaleVioletRed;
                            this.buttonTes_carg.Enabled = false;
                        }
                    }
                }
                else
                {
                    if ((Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x08) == 0))
                    {
                        if (this.pictureBoxBat_tes_p.Visible == false)
                        {
                            this.pictureBoxBat_tes_p.Visible = true;
                            this.pictureBoxBat_tes.Visible = false;
                            this.buttonTes_bat.BackColor = Color.LightGreen;
                            decode = Convert.ToInt16(Var_Global.INreportConfigBat[22] & 0x03);
                            if (decode != 0)
                            {
                                this.buttonTes_carg.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        if (this.pictureBoxBat_tes_p.Visible == false)
                        {
                            this.pictureBoxBat_tes_p.Visible = true;
                            this.pictureBoxBat_tes.Visible = false;
                            this.buttonTes_bat.BackColor = Color.LightGreen;
                            decode = Convert.ToInt16(Var_Global.INreportConfigBat[22] & 0x03);
                            if (decode != 0)
                            {
                                this.buttonTes_carg.Enabled = true;
                            }
                        }
                    }
                }
            }

                 
                // The counters grow by one per tick. Past 500 they drop back to 10, which keeps
                // them above 1 so the checks stay on, and the int stays far from overflow.
                this.Esp_Temp_CPC = this.Esp_Temp_CPC + 1;
                this.Esp_Temp_CTB = this.Esp_Temp_CTB + 1;
                
                if (this.Esp_Temp_CPC > 500)
                {
                    this.Esp_Temp_CPC = 10;
                }
                
                if (this.Esp_Temp_CTB > 500)
                {
                    this.Esp_Temp_CTB = 10;
                }

            }
            else
            {
                this.timerTes_sis.Enabled = false;
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                this.Close();
            }
        }
        
        /// <summary>
        /// Clears the reset bit and the Ah reset bit so neither pulse is left set after the form
        /// closes mid-pulse. Charge and test bits are left as they are.
        /// </summary>
        private void Teste_sist_FormClosed(object sender, FormClosedEventArgs e)
        {
            Var_Global.Cmd_PC = (Byte) (Var_Global.Cmd_PC & 0x7F);
            Var_Global.ReleTest9 = (Byte) (Var_Global.ReleTest9 & 0x7F);
            // Stopping the timer keeps any tick from changing Cmd_PC or the controls after the
            // form has closed.
            this.timerTes_sis.Enabled = false;
        }

        /// <summary>
        /// Special charge uses the same Cmd_PC bit 0x40 and the same start checks and messages as
        /// the charge click. It differs in showing pictureBoxBat_Esp, locking the charge button as
        /// well as the test button, and still colouring the charge button red. Since the bit is
        /// shared, stopping from either button clears it.
        /// </summary>
        private void buttonTes_esp_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x04) == 0)
            {
                if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x01) == 0)
                {
                    if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[10]) & 0x01) == 0)
                    {
                        if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[11]) & 0x80) == 0)
                        {
                            this.pictureBoxBat_espPA.Visible = false; 
                            this.pictureBoxBat_Esp.Visible = true;
                            this.buttonTes_carg.BackColor = Color.PaleVioletRed;
                            Var_Global.Cmd_PC = (byte)(Var_Global.Cmd_PC | 0x40);
                            this.Esp_Temp_CPC = 0;
                            this.buttonTes_bat.Enabled = false;
                            this.buttonTes_carg.Enabled = false;
                        }
                        else
                        {
                            MessageBox.Show(Func_msg.Msg_Tes_Bat(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                        }
                    }
                    else
                    {
                        MessageBox.Show(Func_msg.Msg_Car_Fa_Bat(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Car_Fa_AC(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
            }
            else
            {
                if (Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x40) != 0)
                {
                    this.pictureBoxBat_pa.Visible = true;
                    this.pictureBoxBat_carg.Visible = false;
                    this.pictureBoxBat_espPA.Visible = true;
                    this.pictureBoxBat_Esp.Visible = false;
                    this.buttonTes_carg.BackColor = Color.LightGreen;
                    Var_Global.Cmd_PC = (byte)(Var_Global.Cmd_PC & 0xBF);
                    this.Esp_Temp_CPC = 0;
                    // The test and charge buttons return only when the low bits of
                    // INreportConfigBat[7] are not 2.
                    int decode = Convert.ToInt16(Var_Global.INreportConfigBat[7] & 0x03);
                    if (decode != 2)
                    {
                        this.buttonTes_bat.Enabled = true;
                        this.buttonTes_carg.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Car_At(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
            }
        }

        #endregion Windows logic

        private void button1_Click(object sender, EventArgs e)
        {
            Var_Global.ReleTest9 = Convert.ToByte(Var_Global.ReleTest9 | 0x40);
        }

        /// <summary>
        /// Starts the Ah counter reset pulse on ReleTest9 bit 0x80 when the report shows no charge,
        /// INreportSysMeasure[16] bit 5 is set, and [10] bit 0 and [11] bit 7 are clear. During a
        /// charge with Cmd_PC bit 0x40 set, the button is disabled instead, and only the stop path
        /// of the charge click enables it again.
        /// </summary>
        private void buttonZeraCapBat_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[9]) & 0x04) == 0)
            {
                if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[16]) & 0x20) != 0)
                {
                    if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[10]) & 0x01) == 0)
                    {
                        if (Convert.ToDecimal(Convert.ToByte(Var_Global.INreportSysMeasure[11]) & 0x80) == 0)
						{
							this.buttonZeraCapBat.BackColor = Color.PaleVioletRed;
                            Var_Global.ReleTest9 = Convert.ToByte(Var_Global.ReleTest9 | 0x80);
                            Var_Global.ReleTest9 = Convert.ToByte(Var_Global.ReleTest9);
							// A counter of 0 starts the dot pulse. Until now, every tick with the
							// counter at 4 or more was clearing this bit.
							this.T_Sis_ZeraCap = 0;
						}
						else
						{
							MessageBox.Show(Func_msg.Msg_Tes_Bat(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
						}
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Car_Fa_Bat(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
					}
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Car_Fa_TR(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
				}
			}
			else
			{
				if (Convert.ToDecimal(Convert.ToByte(Var_Global.Cmd_PC) & 0x40) != 0)
				{
					this.buttonZeraCapBat.Enabled = false;
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Car_At(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
				}
			}
        }

        #region Autogenerated designer code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds timerTes_sis, so disposing it stops and frees the timer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Teste_sist));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonRep = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panelTes_bat = new System.Windows.Forms.Panel();
            this.pictureBoxCapBat = new System.Windows.Forms.PictureBox();
            this.buttonZeraCapBat = new System.Windows.Forms.Button();
            this.pictureBoxBat_Esp = new System.Windows.Forms.PictureBox();
            this.buttonTes_esp = new System.Windows.Forms.Button();
            this.pictureBoxBat_tes = new System.Windows.Forms.PictureBox();
            this.pictureBoxBat_tes_p = new System.Windows.Forms.PictureBox();
            this.pictureBoxBat_pa = new System.Windows.Forms.PictureBox();
            this.pictureBoxBat_carg = new System.Windows.Forms.PictureBox();
            this.buttonTes_carg = new System.Windows.Forms.Button();
            this.buttonTes_bat = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBoxBat_espPA = new System.Windows.Forms.PictureBox();
            this.timerTes_sis = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panelTes_bat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapBat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_Esp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_tes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_tes_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_pa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_carg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_espPA)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.buttonRep);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Location = new System.Drawing.Point(12, 396);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 141);
            this.panel1.TabIndex = 47;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(232, 111);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 54;
            this.button1.Text = "ResetJIG";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonRep
            // 
            this.buttonRep.BackColor = System.Drawing.Color.LightGreen;
            this.buttonRep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRep.Location = new System.Drawing.Point(91, 49);
            this.buttonRep.Name = "buttonRep";
            this.buttonRep.Size = new System.Drawing.Size(130, 65);
            this.buttonRep.TabIndex = 53;
            this.buttonRep.Text = "Reposição";
            this.buttonRep.UseVisualStyleBackColor = false;
            this.buttonRep.Click += new System.EventHandler(this.buttonRep_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(131, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 20);
            this.label10.TabIndex = 52;
            this.label10.Text = "Reset";
            // 
            // panelTes_bat
            // 
            this.panelTes_bat.BackColor = System.Drawing.Color.Silver;
            this.panelTes_bat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTes_bat.Controls.Add(this.pictureBoxCapBat);
            this.panelTes_bat.Controls.Add(this.buttonZeraCapBat);
            this.panelTes_bat.Controls.Add(this.pictureBoxBat_Esp);
            this.panelTes_bat.Controls.Add(this.buttonTes_esp);
            this.panelTes_bat.Controls.Add(this.pictureBoxBat_tes);
            this.panelTes_bat.Controls.Add(this.pictureBoxBat_tes_p);
            this.panelTes_bat.Controls.Add(this.pictureBoxBat_pa);
            this.panelTes_bat.Controls.Add(this.pictureBoxBat_carg);
            this.panelTes_bat.Controls.Add(this.buttonTes_carg);
            this.panelTes_bat.Controls.Add(this.buttonTes_bat);
            this.panelTes_bat.Controls.Add(this.label8);
            this.panelTes_bat.Controls.Add(this.pictureBoxBat_espPA);
            this.panelTes_bat.Location = new System.Drawing.Point(12, 12);
            this.panelTes_bat.Name = "panelTes_bat";
            this.panelTes_bat.Size = new System.Drawing.Size(314, 378);
            this.panelTes_bat.TabIndex = 46;
            // 
            // pictureBoxCapBat
            // 
            this.pictureBoxCapBat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxCapBat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCapBat.Image")));
            this.pictureBoxCapBat.Location = new System.Drawing.Point(214, 196);
            this.pictureBoxCapBat.Name = "pictureBoxCapBat";
            this.pictureBoxCapBat.Size = new System.Drawing.Size(52, 65);
            this.pictureBoxCapBat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCapBat.TabIndex = 63;
            this.pictureBoxCapBat.TabStop = false;
            // 
            // buttonZeraCapBat
            // 
            this.buttonZeraCapBat.BackColor = System.Drawing.Color.LightGreen;
            this.buttonZeraCapBat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonZeraCapBat.Location = new System.Drawing.Point(47, 196);
            this.buttonZeraCapBat.Name = "buttonZeraCapBat";
            this.buttonZeraCapBat.Size = new System.Drawing.Size(130, 65);
            this.buttonZeraCapBat.TabIndex = 62;
            this.buttonZeraCapBat.Text = "Zera Contador Ah";
            this.buttonZeraCapBat.UseVisualStyleBackColor = false;
            this.buttonZeraCapBat.Click += new System.EventHandler(this.buttonZeraCapBat_Click);
            // 
            // pictureBoxBat_Esp
            // 
            this.pictureBoxBat_Esp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBat_Esp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBat_Esp.Image")));
            this.pictureBoxBat_Esp.Location = new System.Drawing.Point(214, 267);
            this.pictureBoxBat_Esp.Name = "pictureBoxBat_Esp";
            this.pictureBoxBat_Esp.Size = new System.Drawing.Size(52, 65);
            this.pictureBoxBat_Esp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBat_Esp.TabIndex = 60;
            this.pictureBoxBat_Esp.TabStop = false;
            this.pictureBoxBat_Esp.Visible = false;
            // 
            // buttonTes_esp
            // 
            this.buttonTes_esp.BackColor = System.Drawing.Color.LightGreen;
            this.buttonTes_esp.Enabled = false;
            this.buttonTes_esp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_esp.Location = new System.Drawing.Point(47, 267);
            this.buttonTes_esp.Name = "buttonTes_esp";
            this.buttonTes_esp.Size = new System.Drawing.Size(130, 65);
            this.buttonTes_esp.TabIndex = 59;
            this.buttonTes_esp.Text = "Carga Especial";
            this.buttonTes_esp.UseVisualStyleBackColor = false;
            this.buttonTes_esp.Click += new System.EventHandler(this.buttonTes_esp_Click);
            // 
            // pictureBoxBat_tes
            // 
            this.pictureBoxBat_tes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBat_tes.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBat_tes.Image")));
            this.pictureBoxBat_tes.Location = new System.Drawing.Point(214, 54);
            this.pictureBoxBat_tes.Name = "pictureBoxBat_tes";
            this.pictureBoxBat_tes.Size = new System.Drawing.Size(52, 65);
            this.pictureBoxBat_tes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBat_tes.TabIndex = 58;
            this.pictureBoxBat_tes.TabStop = false;
            this.pictureBoxBat_tes.Visible = false;
            // 
            // pictureBoxBat_tes_p
            // 
            this.pictureBoxBat_tes_p.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBat_tes_p.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBat_tes_p.Image")));
            this.pictureBoxBat_tes_p.Location = new System.Drawing.Point(214, 54);
            this.pictureBoxBat_tes_p.Name = "pictureBoxBat_tes_p";
            this.pictureBoxBat_tes_p.Size = new System.Drawing.Size(52, 65);
            this.pictureBoxBat_tes_p.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBat_tes_p.TabIndex = 57;
            this.pictureBoxBat_tes_p.TabStop = false;
            this.pictureBoxBat_tes_p.Visible = false;
            // 
            // pictureBoxBat_pa
            // 
            this.pictureBoxBat_pa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBat_pa.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBat_pa.Image")));
            this.pictureBoxBat_pa.Location = new System.Drawing.Point(214, 125);
            this.pictureBoxBat_pa.Name = "pictureBoxBat_pa";
            this.pictureBoxBat_pa.Size = new System.Drawing.Size(52, 65);
            this.pictureBoxBat_pa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBat_pa.TabIndex = 56;
            this.pictureBoxBat_pa.TabStop = false;
            this.pictureBoxBat_pa.Visible = false;
            // 
            // pictureBoxBat_carg
            // 
            this.pictureBoxBat_carg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBat_carg.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBat_carg.Image")));
            this.pictureBoxBat_carg.Location = new System.Drawing.Point(214, 125);
            this.pictureBoxBat_carg.Name = "pictureBoxBat_carg";
            this.pictureBoxBat_carg.Size = new System.Drawing.Size(52, 65);
            this.pictureBoxBat_carg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBat_carg.TabIndex = 55;
            this.pictureBoxBat_carg.TabStop = false;
            this.pictureBoxBat_carg.Visible = false;
            // 
            // buttonTes_carg
            // 
            this.buttonTes_carg.BackColor = System.Drawing.Color.LightGreen;
            this.buttonTes_carg.Enabled = false;
            this.buttonTes_carg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_carg.Location = new System.Drawing.Point(47, 125);
            this.buttonTes_carg.Name = "buttonTes_carg";
            this.buttonTes_carg.Size = new System.Drawing.Size(130, 65);
            this.buttonTes_carg.TabIndex = 54;
            this.buttonTes_carg.Text = "Carga";
            this.buttonTes_carg.UseVisualStyleBackColor = false;
            this.buttonTes_carg.Click += new System.EventHandler(this.buttonTes_carg_Click);
            // 
            // buttonTes_bat
            // 
            this.buttonTes_bat.BackColor = System.Drawing.Color.LightGreen;
            this.buttonTes_bat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_bat.Location = new System.Drawing.Point(47, 54);
            this.buttonTes_bat.Name = "buttonTes_bat";
            this.buttonTes_bat.Size = new System.Drawing.Size(130, 65);
            this.buttonTes_bat.TabIndex = 53;
            this.buttonTes_bat.Text = "Teste Bateria";
            this.buttonTes_bat.UseVisualStyleBackColor = false;
            this.buttonTes_bat.Click += new System.EventHandler(this.buttonTes_bat_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(124, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 20);
            this.label8.TabIndex = 52;
            this.label8.Text = "Bateria";
            // 
            // pictureBoxBat_espPA
            // 
            this.pictureBoxBat_espPA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBat_espPA.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBat_espPA.Image")));
            this.pictureBoxBat_espPA.Location = new System.Drawing.Point(214, 267);
            this.pictureBoxBat_espPA.Name = "pictureBoxBat_espPA";
            this.pictureBoxBat_espPA.Size = new System.Drawing.Size(52, 65);
            this.pictureBoxBat_espPA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBat_espPA.TabIndex = 61;
            this.pictureBoxBat_espPA.TabStop = false;
            this.pictureBoxBat_espPA.Visible = false;
            // 
            // timerTes_sis
            // 
            this.timerTes_sis.Interval = 1500;
            this.timerTes_sis.Tick += new System.EventHandler(this.timerTes_sis_Tick);
            // 
            // Teste_sist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(342, 551);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTes_bat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Teste_sist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Teste Sistema ----";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Teste_sist_FormClosed);
            this.Load += new System.EventHandler(this.Teste_sist_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelTes_bat.ResumeLayout(false);
            this.panelTes_bat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_Esp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_tes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_tes_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_pa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_carg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBat_espPA)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Autogenerated designer code
    }
}
