/*
 * Shows and edits a site record (name, address, complement) and three GPS fields (latitude,
 * longitude, height), moving them through shared buffers in Var_Global. On Load the form sets an
 * EEPROM address and byte count, sets InOUTcontrol to 58 and disables itself. timerCarr_Info then
 * polls until InOUTcontrol is back to 0 and fills the text boxes from INInfo_Sist. Apply packs the
 * boxes into OUTreportConfigEEPROM at the same offsets, sets InOUTcontrol to 59 and is finished by
 * the same timer. The Apl field tells that timer which operation it is completing, and timerAtua
 * re-applies the password state every 300 ms.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;


namespace Power_Control
{
    public partial class Info_sist : Form
    {
        private Button buttonApl_Info;
        private ProgressBar progressBarCarre;
        private Panel panelGps;
        private Label label12;
        private Label label13;
        private Panel panelInfo_site;
        private Label label18;
        private Label label2;
        private Label label14;
        private Label label15;
        private TextBox textBoxInfo_Nome;
        private TextBox textBoxInf_End;
        private TextBox textBoxInf_Comp;
        private TextBox textBoxAlt;
        private Label label3;
        private TextBox textBoxLong;
        private Label label1;
        private TextBox textBoxLat;
        private Timer timerCarr_Info;
        private Timer timerAtua;

        /// <summary>
        /// Table of characters that the key handlers strip from every text box. Char_nao_permitidos
        /// fills all 169 entries during Load, so the handlers only work as intended after Load has
        /// run.
        /// </summary>
        char[] trim = new Char[169];
        /// <summary>
        /// Tells timerCarr_Info_Tick what the pending transfer is: 1 after Load (read), 2 after
        /// Apply (write), 0 when nothing is pending.
        /// </summary>
        int Apl = 0;

        
        public Info_sist()
        {
            InitializeComponent();
            
            // The low two bits of byte 26 select the interface language, giving 0 to 3. Only 0, 1
            // and 2 have branches, so a value of 3 keeps the texts set by the designer.
            int AuxIdiom = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & (byte)0x03));

            if(AuxIdiom == 0)
            {
                this.Text = " ---- Informações do Sistema ----";
                label14.Text = "Nome";
                label2.Text = "Endereço";
                label18.Text = "Complemento";
                label12.Text = "Latitude";
                label1.Text = "Longetude";
                label3.Text = "Altura";
                buttonApl_Info.Text = "Aplicar";

                // Each language moves the labels so that their right edges stay next to the text
                // boxes when the word length changes.
                label14.Location = new Point(74, 49);
                label2.Location = new Point(46, 79);
                label18.Location = new Point(16, 109);
                label3.Location = new Point(112, 113);
            }
            else if (AuxIdiom == 1)
            {
                this.Text = " ---- Informacíon del Sistema----";
                label14.Text = "Nombre";
                label2.Text = "Endereço";
                label18.Text = "Complemento";
                label12.Text = "Latitud";
                label1.Text = "Longetud";
                label3.Text = "Altura";
                buttonApl_Info.Text = "Aplicar";

                label14.Location = new Point(57, 49);
                label2.Location = new Point(44, 79);
                label18.Location = new Point(16, 109);
                label3.Location = new Point(112, 113);
            }
            else if (AuxIdiom == 2)
            {
                this.Text = " ---- System Information ----";
                label14.Text = "Name";
                label2.Text = "Address";
                label18.Text = "Complement";
                label12.Text = "Latitude";
                label1.Text = "Longetude";
                label3.Text = "Height";
                buttonApl_Info.Text = "Apply";

                label14.Location = new Point(72, 49);
                label2.Location = new Point(54, 79);
                label18.Location = new Point(25, 109);
                label3.Location = new Point(112, 113);
            }

        }

        /// <summary>
        /// Fills trim with codes 0 to 31 in slots 0 to 31. Slots 32 to 159 hold code i2 + 96, so
        /// slot 32 gets 128 and slot 159 gets 255, covering codes 128 to 255. Slots 160 to 168 add
        /// nine single characters. Every slot is overwritten on each call, so calling it again is
        /// harmless.
        /// </summary>
        public void Char_nao_permitidos()
        {
            int i2;
            for (i2 = 0; i2 <= 31; i2++) { trim[i2] = Convert.ToChar(i2); }
            for (i2 = 32; i2 <= 159; i2++) { trim[i2] = Convert.ToChar(i2 + 96); }
            trim[160] = Convert.ToChar(33);
            trim[161] = Convert.ToChar(35);
            trim[162] = Convert.ToChar(37);
            trim[163] = Convert.ToChar(61);
            trim[164] = Convert.ToChar(47);
            trim[165] = Convert.ToChar(92);
            trim[166] = Convert.ToChar(43);
            trim[167] = Convert.ToChar(44);
            trim[168] = Convert.ToChar(63);
        }

        /// <summary>
        /// Rebuilds the six text boxes from INInfo_Sist, one character per byte. Bytes 0–29 are the
        /// name, 30–59 the address and 60–89 the complement. Bytes 90–109 are latitude, 110–129
        /// longitude and 130–149 height, so the buffer needs at least 150 bytes. Padding bytes are
        /// copied as they are, so trailing fill characters end up in the boxes.
        /// </summary>
        public void Carrega_Inf_Sist()
        {
            String Aux_Info_Nome = "", Aux_Inf_End = "", Aux_Inf_Comp = "", Aux_Lat = "", Aux_Loong = "", Aux_Alt = "";

            for (int i = 0; i < 30; i++)
            {
                Aux_Info_Nome = Aux_Info_Nome + Convert.ToString(Convert.ToChar(Var_Global.INInfo_Sist[i]));
                Aux_Inf_End = Aux_Inf_End + Convert.ToString(Convert.ToChar(Var_Global.INInfo_Sist[i + 30]));
                Aux_Inf_Comp = Aux_Inf_Comp + Convert.ToString(Convert.ToChar(Var_Global.INInfo_Sist[i + 60]));
            }
            
            textBoxInfo_Nome.Text = Aux_Info_Nome;
            textBoxInf_End.Text = Aux_Inf_End;
            textBoxInf_Comp.Text = Aux_Inf_Comp;
            
            
            for (int i = 0; i < 20; i++)
            {
                Aux_Lat = Aux_Lat + Convert.ToString(Convert.ToChar(Var_Global.INInfo_Sist[i + 90]));
                Aux_Loong = Aux_Loong + Convert.ToString(Convert.ToChar(Var_Global.INInfo_Sist[i + 110]));
                Aux_Alt = Aux_Alt + Convert.ToString(Convert.ToChar(Var_Global.INInfo_Sist[i + 130]));
            }

            textBoxLat.Text = Aux_Lat;
            textBoxLong.Text = Aux_Loong;
            textBoxAlt.Text = Aux_Alt;
        }


        /// <summary>
        /// Zeroes the write-confirmation buffer and the resend buffer over the length of
        /// INResp_Grav_EEPROM. OUReenvi_EEPROM must be at least that long, or the loop throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Apaga_Buffer_confir_EEPROM()
        {
            for (int i = 0; i < Var_Global.INResp_Grav_EEPROM.Length; i++)
            {
                Var_Global.INResp_Grav_EEPROM[i] = Convert.ToByte(0x00);
                Var_Global.OUReenvi_EEPROM[i] = Convert.ToByte(0x00);
            }
        }


        /// <summary>
        /// Matches the editable controls to Var_Global.Senha_OK. panelInfo_site.Enabled stands for
        /// all three controls, so they change only when the state actually flips, and repeated
        /// calls from timerAtua do nothing otherwise.
        /// </summary>
        public void Senha_OK()
        {
            if (!Var_Global.Senha_OK)
            {
                if (panelInfo_site.Enabled)
                {
                    panelInfo_site.Enabled = false;
                    panelGps.Enabled = false;
                    buttonApl_Info.Enabled = false;
                }
            }
            else
            {
                if (!panelInfo_site.Enabled)
                {
                    panelInfo_site.Enabled = true;
                    panelGps.Enabled = true;
                    buttonApl_Info.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Order matters here. The filter table is built first, the password state is applied, and
        /// the read request (address 0/61/0, 58 bytes, InOUTcontrol 58) is placed before the
        /// polling timer starts. The form is then disabled until timerCarr_Info_Tick sees the
        /// transfer end. The polling timer has no interval set in the designer, so it ticks at the
        /// Timer default of 100 ms.
        /// </summary>
        private void Info_sist_Load(object sender, EventArgs e)
        {
            Char_nao_permitidos();

            Senha_OK();
            timerAtua.Enabled = true;

            Var_Global.H_EEPROM = 0;
            Var_Global.M_EEPROM = 61;
            Var_Global.L_EEPROM = 0;

            Var_Global.QTD_bytes = 58;

            Var_Global.InOUTcontrol = 58;

            Apl = 1;

            timerCarr_Info.Enabled = true;
            this.Enabled = false;

        }

        /// <summary>
        /// Removes every trim character from the box, one at a time, until none remain. KeyPress
        /// runs before the typed character is inserted, so it cleans text already present. The
        /// matching KeyUp handler catches the character just typed. Setting Text resets the caret,
        /// so it is put back at the removal index; if the third character is removed, the caret
        /// goes to index 2.
        /// </summary>
        private void textBoxInfo_Nome_KeyPress(object sender, KeyPressEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxInfo_Nome.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxInfo_Nome.Text = textBoxInfo_Nome.Text.Remove(EncontradoCol, 1);
                textBoxInfo_Nome.SelectionStart = EncontradoCol;
            }
        }

        /// <summary>
        /// Same filtering as the KeyPress handler, run after the key is released, so the new
        /// character is already in Text.
        /// </summary>
        private void textBoxInfo_Nome_KeyUp(object sender, KeyEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxInfo_Nome.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxInfo_Nome.Text = textBoxInfo_Nome.Text.Remove(EncontradoCol, 1);
                textBoxInfo_Nome.SelectionStart = EncontradoCol;
            }
        }

        /// <summary>
        /// The same filter loop is repeated for each of the other five boxes in both KeyUp and
        /// KeyPress. A change to the rule must be made in all twelve handlers.
        /// </summary>
        private void textBoxInf_End_KeyUp(object sender, KeyEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxInf_End.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxInf_End.Text = textBoxInf_End.Text.Remove(EncontradoCol, 1);
                textBoxInf_End.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxInf_End_KeyPress(object sender, KeyPressEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxInf_End.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxInf_End.Text = textBoxInf_End.Text.Remove(EncontradoCol, 1);
                textBoxInf_End.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxInf_Comp_KeyUp(object sender, KeyEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxInf_Comp.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxInf_Comp.Text = textBoxInf_Comp.Text.Remove(EncontradoCol, 1);
                textBoxInf_Comp.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxInf_Comp_KeyPress(object sender, KeyPressEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxInf_Comp.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxInf_Comp.Text = textBoxInf_Comp.Text.Remove(EncontradoCol, 1);
                textBoxInf_Comp.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxLat_KeyUp(object sender, KeyEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxLat.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxLat.Text = textBoxLat.Text.Remove(EncontradoCol, 1);
                textBoxLat.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxLat_KeyPress(object sender, KeyPressEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxLat.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxLat.Text = textBoxLat.Text.Remove(EncontradoCol, 1);
                textBoxLat.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxLong_KeyUp(object sender, KeyEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxLong.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxLong.Text = textBoxLong.Text.Remove(EncontradoCol, 1);
                textBoxLong.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxLong_KeyPress(object sender, KeyPressEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxLong.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxLong.Text = textBoxLong.Text.Remove(EncontradoCol, 1);
                textBoxLong.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxAlt_KeyUp(object sender, KeyEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxAlt.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxAlt.Text = textBoxAlt.Text.Remove(EncontradoCol, 1);
                textBoxAlt.SelectionStart = EncontradoCol;
            }
        }

        private void textBoxAlt_KeyPress(object sender, KeyPressEventArgs e)
        {
            int EncontradoCol;
            while ((EncontradoCol = textBoxAlt.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxAlt.Text = textBoxAlt.Text.Remove(EncontradoCol, 1);
                textBoxAlt.SelectionStart = EncontradoCol;
            }
        }

        /// <summary>
        /// Builds the outgoing record and starts the write. The whole buffer is first set to 0x20
        /// so that a shorter entry is padded up to its slot length. Each box is then copied at the
        /// same offsets Carrega_Inf_Sist reads from. MaxLength of 30 and 20 on the boxes keeps
        /// typed text inside its slot.
        /// </summary>
        private void buttonApl_Info_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(0x20);
                }
                // Convert.ToByte(char) throws OverflowException for a character above 255; the
                // catch below shows that message, and the write is not started.
                for (int i = 0; i < textBoxInfo_Nome.Text.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(Convert.ToChar(textBoxInfo_Nome.Text.Substring(i, 1)));
                }
                for (int i = 0; i < textBoxInf_End.Text.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i + 30] = Convert.ToByte(Convert.ToChar(textBoxInf_End.Text.Substring(i, 1)));
                }
                for (int i = 0; i < textBoxInf_Comp.Text.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i + 60] = Convert.ToByte(Convert.ToChar(textBoxInf_Comp.Text.Substring(i, 1)));
                }
                for (int i = 0; i < textBoxLat.Text.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i + 90] = Convert.ToByte(Convert.ToChar(textBoxLat.Text.Substring(i, 1)));
                }
                for (int i = 0; i < textBoxLong.Text.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i + 110] = Convert.ToByte(Convert.ToChar(textBoxLong.Text.Substring(i, 1)));
                }
                for (int i = 0; i < textBoxAlt.Text.Length; i++)
                {
                    // Height is the only field with a substitution: code 186 is stored as 176, and
                    // every other character as its own code.
                    if (Convert.ToInt32(Convert.ToByte(Convert.ToChar(textBoxAlt.Text.Substring(i, 1)))) == 186)
                    {
                        Var_Global.OUTreportConfigEEPROM[i + 130] = Convert.ToByte(176);
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i + 130] = Convert.ToByte(Convert.ToChar(textBoxAlt.Text.Substring(i, 1)));
                    }
                }

                // The write starts only when no load error is flagged. Otherwise the form reports
                // the error and closes without sending.
                if (Var_Global.ErroLoad == 0)
                {

                    Apaga_Buffer_confir_EEPROM();

                    Var_Global.Fim_Grav_EEPROM = 0;
                    Var_Global.Qtd_Env_EEPROM = 0x02;
                    // Sets the counters for a multi-part write, addressed to the same location
                    // (0/61/0, 58 bytes) that Load reads from. It also slows the shared timers,
                    // which the completion branch sets back to 10 and 300.
                    Var_Global.Qtd_Ult_Env_EEPROM = 0x22;

                    Var_Global.InOUTcontrol = 59;

                    Var_Global.H_EEPROM = 0;
                    Var_Global.M_EEPROM = 61;
                    Var_Global.L_EEPROM = 0;

                    Var_Global.Val_Est_TimerBuff = 300;
                    Var_Global.Val_Est_TimerAtua = 1000;

                    Var_Global.QTD_bytes = 58;

                    // The bar restarts at 0 here, but at 1 on Load, so a write shows one more step
                    // than a read.
                    progressBarCarre.Value = 0;

                    buttonApl_Info.Visible = false;
                    progressBarCarre.Visible = true;

                    timerCarr_Info.Interval = 150;
                    timerCarr_Info.Enabled = true;

                    Apl = 2;

                    this.Enabled = false;

                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & (byte)0x03)), "Power Control");
                    Close();
                }


            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }

        /// <summary>
        /// Polls the shared transfer state. A load error stops the timer, shows the error and
        /// closes the form. While InOUTcontrol is non-zero the bar advances one step per tick and
        /// stops at its Maximum of 5. When InOUTcontrol is 0, Apl chooses the finish: a read fills
        /// the boxes, a write shows a confirmation.
        /// </summary>
        private void timerCarr_Info_Tick(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0)
                {
                    if (Apl == 1)
                    {
                        // The timer is stopped first, so the message box or refill below cannot
                        // run again on a later tick.
                        timerCarr_Info.Enabled = false;
                        Carrega_Inf_Sist();
                        progressBarCarre.Value = 5;
                        progressBarCarre.Visible = false;
                        buttonApl_Info.Visible = true;
                        this.Enabled = true;
                        Apl = 0;
                        // Called again because the panels were disabled together with the form
                        // during the read.
                        Senha_OK();
                    }
                    else if (Apl == 2)
                    {
                        timerCarr_Info.Enabled = false;
                        progressBarCarre.Value = 5;
                        MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & (byte)0x03)), "Power Control");
                        // Restores the timer values that Apply changed to 300 and 1000.
                        Var_Global.Val_Est_TimerBuff = 10;
                        Var_Global.Val_Est_TimerAtua = 300;
                        progressBarCarre.Visible = false;
                        buttonApl_Info.Visible = true;
                        this.Enabled = true;
                        Apl = 0;
                    }
                }
                else
                {
                    if (progressBarCarre.Value >= 5) { }
                    else
                    {
                        progressBarCarre.Value = progressBarCarre.Value + 1;
                    }
                }
            }
            else
            {
                timerCarr_Info.Enabled = false;
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & (byte)0x03)), "Power Control");
                this.Enabled = true; // Mono ignores Close() on a disabled form
                Close();
            }
        }

        /// <summary>
        /// Clicking the form background while not authorized opens the password dialog modally.
        /// timerAtua then enables the controls within 300 ms if the password was accepted.
        /// </summary>
        private void Info_sist_Click(object sender, EventArgs e)
        {
            if (!Var_Global.Senha_OK)
            {
                Senha frm_Senha = new Senha();
                frm_Senha.ShowDialog();
                frm_Senha.Dispose();
            }
        }

        private void timerAtua_Tick(object sender, EventArgs e)
        {
            Senha_OK();
        }




    }
}
