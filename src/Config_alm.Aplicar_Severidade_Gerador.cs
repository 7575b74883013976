/*
 * Implements the apply, clear and password-prompt handlers of the Config_alm alarm-configuration
 * form, all sharing state through Var_Global. The severity handler turns the 34 rows of
 * dataGridViewSeveri into bits of five bytes. The generator handler packs a radio-button choice
 * and a checkbox into two bytes. Both then copy the cached configuration INreportConfigUS[2..64]
 * into the outgoing buffer OUTreport00, set byte 1 to 0x30, and overwrite their own bytes in both
 * buffers so the cache keeps the edit. Tab and form clicks open a Senha dialog whenever
 * Var_Global.Senha_OK is false.
 */
using System;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Config_alm : System.Windows.Forms.Form
    {
        private void buttonApl_sever_Click(object sender, EventArgs e)
        {
            // All five bytes start at zero rather than from INreportConfigUS, so any bit no row
            // maps is sent as 0. Rows set all eight bits of test8_0, test10_3 and test10_4, but
            // only bits 0, 1, 5 and 7 of test10_0 and bits 2 to 7 of test10_2.
            byte test10_0 = 0;
            byte test8_0 = 0;
            byte test10_2 = 0;
            byte test10_3 = 0;
            byte test10_4 = 0;
            try
            {
                // Each row's column 1 is read with Convert.ToInt16: zero or a null cell clears the
                // mapped bit and any other number sets it. Example: if only rows 0 and 4 are
                // nonzero, test8_0 ends as 0b10000001 (0x81). A non-numeric cell or a grid with
                // fewer than 34 rows throws before any buffer is written.
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[00].Cells[1].Value) == 0)
                    test8_0 &= 0b11111110;
                else test8_0 |= 0b00000001;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[01].Cells[1].Value) == 0)
                    test8_0 &= 0b11110111;
                else test8_0 |= 0b00001000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[02].Cells[1].Value) == 0)
                    test8_0 &= 0b11111101;
                else test8_0 |= 0b00000010;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[03].Cells[1].Value) == 0)
                    test10_0 &= 0b11111101;
                else test10_0 |= 0b00000010;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[04].Cells[1].Value) == 0)
                    test8_0 &= 0b01111111;
                else test8_0 |= 0b10000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[05].Cells[1].Value) == 0)
                    test8_0 &= 0b10111111;
                else test8_0 |= 0b01000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[06].Cells[1].Value) == 0)
                    test8_0 &= 0b11011111;
                else test8_0 |= 0b00100000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[07].Cells[1].Value) == 0)
                    test8_0 &= 0b11101111;
                else test8_0 |= 0b00010000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[08].Cells[1].Value) == 0)
                    test8_0 &= 0b11111011;
                else test8_0 |= 0b00000100;
                // Rows 9 to 16 fill test10_3 in order, row 9 on bit 0 and row 16 on bit 7. The
                // other bytes take their bits in a scattered order, so a row cannot be moved
                // without changing its bit.
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[09].Cells[1].Value) == 0)
                    test10_3 &= 0b11111110;
                else test10_3 |= 0b00000001;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[10].Cells[1].Value) == 0)
                    test10_3 &= 0b11111101;
                else test10_3 |= 0b00000010;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[11].Cells[1].Value) == 0)
                    test10_3 &= 0b11111011;
                else test10_3 |= 0b00000100;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[12].Cells[1].Value) == 0)
                    test10_3 &= 0b11110111;
                else test10_3 |= 0b00001000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[13].Cells[1].Value) == 0)
                    test10_3 &= 0b11101111;
                else test10_3 |= 0b00010000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[14].Cells[1].Value) == 0)
                    test10_3 &= 0b11011111;
                else test10_3 |= 0b00100000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[15].Cells[1].Value) == 0)
                    test10_3 &= 0b10111111;
                else test10_3 |= 0b01000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[16].Cells[1].Value) == 0)
                    test10_3 &= 0b01111111;
                else test10_3 |= 0b10000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[17].Cells[1].Value) == 0)
                    test10_0 &= 0b01111111;
                else test10_0 |= 0b10000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[18].Cells[1].Value) == 0)
                    test10_4 &= 0b11011111;
                else test10_4 |= 0b00100000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[19].Cells[1].Value) == 0)
                    test10_4 &= 0b10111111;
                else test10_4 |= 0b01000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[20].Cells[1].Value) == 0)
                    test10_2 &= 0b10111111;
                else test10_2 |= 0b01000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[21].Cells[1].Value) == 0)
                    test10_2 &= 0b11011111;
                else test10_2 |= 0b00100000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[22].Cells[1].Value) == 0)
                    test10_2 &= 0b11111011;
                else test10_2 |= 0b00000100;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[23].Cells[1].Value) == 0)
                    test10_2 &= 0b11110111;
                else test10_2 |= 0b00001000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[24].Cells[1].Value) == 0)
                    test10_4 &= 0b11111101;
                else test10_4 |= 0b00000010;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[25].Cells[1].Value) == 0)
                    test10_4 &= 0b11111110;
                else test10_4 |= 0b00000001;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[26].Cells[1].Value) == 0)
                    test10_0 &= 0b11111110;
                else test10_0 |= 0b00000001;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[27].Cells[1].Value) == 0)
                    test10_2 &= 0b01111111;
                else test10_2 |= 0b10000000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[28].Cells[1].Value) == 0)
                    test10_4 &= 0b11111011;
                else test10_4 |= 0b00000100;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[29].Cells[1].Value) == 0)
                    test10_4 &= 0b11110111;
                else test10_4 |= 0b00001000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[30].Cells[1].Value) == 0)
                    test10_2 &= 0b11101111;
                else test10_2 |= 0b00010000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[31].Cells[1].Value) == 0)
                    test10_4 &= 0b11101111;
                else test10_4 |= 0b00010000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[32].Cells[1].Value) == 0)
                    test10_0 &= 0b11011111;
                else test10_0 |= 0b00100000;
                if (Convert.ToInt16(this.dataGridViewSeveri.Rows[33].Cells[1].Value) == 0)
                    test10_4 &= 0b01111111;
                else test10_4 |= 0b10000000;
                // Buffers are written only when Var_Global.ErroLoad is 0; otherwise the error
                // message is shown and the form closes.
                if (Var_Global.ErroLoad == 0)
                {
                    // Bytes 2 to 64 are copied, so both arrays need at least 65 entries. Index 0
                    // is not touched here, and index 1 is set just below.
                    for (int cont = 2; cont < 65; cont++)
                    {
                        Var_Global.OUTreport00[cont] = Var_Global.INreportConfigUS[cont];
                    }
                    // InOUTcontrol is set to 0x30 and that same value is stored as byte 1 of the
                    // outgoing buffer.
                    Var_Global.InOUTcontrol = 0x30;
                    Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                    // Offsets 27 to 31 take test10_3, test8_0, test10_0, test10_2 and test10_4 in
                    // that order, and the same mapping is repeated for the cache below.
                    Var_Global.OUTreport00[27] = test10_3;
                    Var_Global.OUTreport00[28] = test8_0;
                    Var_Global.OUTreport00[29] = test10_0;
                    Var_Global.OUTreport00[30] = test10_2;
                    Var_Global.OUTreport00[31] = test10_4;
                    // Writing back into INreportConfigUS means a later apply from either handler
                    // copies these values instead of the older ones, since each handler copies the
                    // whole range first.
                    Var_Global.INreportConfigUS[27] = test10_3;
                    Var_Global.INreportConfigUS[28] = test8_0;
                    Var_Global.INreportConfigUS[29] = test10_0;
                    Var_Global.INreportConfigUS[30] = test10_2;
                    Var_Global.INreportConfigUS[31] = test10_4;
                    // The message is chosen from the low two bits of cached byte 26, a value from
                    // 0 to 3.
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26]&0x03)), "Power Control");
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    Close();
                }
            }
            catch (System.Exception excep)
            {
                // Any exception from the reads or conversions is shown by its message and the form
                // stays open; because the buffer writes come after all reads, nothing is
                // half-written.
                MessageBox.Show(excep.Message);
            }
        }

        private void buttonApl_Gera_Click(object sender, EventArgs e)
        {
            // Unlike the severity handler, this one starts from the cached bytes 25 and 26, so
            // every bit it does not touch keeps its current value.
            byte test6_0 = Var_Global.INreportConfigUS[25];
            byte test7_0 = Var_Global.INreportConfigUS[26];
            try
            {
                // Bits 1 to 3 of byte 25 hold the chosen option: mask 0b11110001 clears them and
                // option n writes n−1 shifted left by one. Example: with test6_0 = 0xFF and
                // radioButtonRes4, 0xFF & 0xF1 = 0xF1, then | 0x06 gives 0xF7. If no button is
                // checked, the byte is left unchanged.
                if (this.radioButtonRes1.Checked)
                {
                    test6_0 &= 0b11110001;
                }
                else
               if (this.radioButtonRes2.Checked)
                {
                    test6_0 &= 0b11110001;
                    test6_0 |= 0b00000010;
                }
                else
                if (this.radioButtonRes3.Checked)
                {
                    test6_0 &= 0b11110001;
                    test6_0 |= 0b00000100;
                }
                else
                if (this.radioButtonRes4.Checked)
                {
                    test6_0 &= 0b11110001;
                    test6_0 |= 0b00000110;
                }
                else
                if (this.radioButtonRes5.Checked)
                {
                    test6_0 &= 0b11110001;
                    test6_0 |= 0b00001000;
                }
                else
                if (this.radioButtonRes6.Checked)
                {
                    test6_0 &= 0b11110001;
                    test6_0 |= 0b00001010;
                }
                else
                if (this.radioButtonRes7.Checked)
                {
                    test6_0 &= 0b11110001;
                    test6_0 |= 0b00001100;
                }
                else
                if (this.radioButtonRes8.Checked)
                {
                    test6_0 &= 0b11110001;
                    test6_0 |= 0b00001110;
                }
                // Bit 7 of byte 26 follows checkBoxHab_gera. The low two bits that select the
                // message text are never changed here.
                if (this.checkBoxHab_gera.Checked)
                {
                    test7_0 |= 0b10000000;
                }
                else test7_0 &= 0b01111111;
                if (Var_Global.ErroLoad == 0)
                {
                    for (int cont = 2; cont < 65; cont++)
                    {
                        Var_Global.OUTreport00[cont] = Var_Global.INreportConfigUS[cont];
                    }
                    Var_Global.InOUTcontrol = 0x30;
                    Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                    // Offsets 25 and 26 are set after the bulk copy so they replace the copied
                    // cache values.
                    Var_Global.OUTreport00[25] = test6_0;
                    Var_Global.OUTreport00[26] = test7_0;
                    Var_Global.INreportConfigUS[25] = test6_0;
                    Var_Global.INreportConfigUS[26] = test7_0;
                    // Var_Global.InOUT is cleared only in this handler; the severity handler
                    // leaves it as it was.
                    Var_Global.InOUT = 0;
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26]&0x03)), "Power Control");
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    Close();
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Every column from index 1 on is set to false in every row of the relay grid. Column 0 is
        /// skipped, so the row labels stay as they are.
        /// </summary>
        private void buttonLimp_reles_Click(object sender, EventArgs e)
        {
            for (int lin = 0; lin < dataGridViewReles.Rows.Count; lin++)
            {
                for (int col = 1; col < dataGridViewReles.Columns.Count; col++)
                {
                    dataGridViewReles.Rows[lin].Cells[col].Value = false;
                }
            }
        }

        /// <summary>
        /// Only column 1 of each buzzer row is reset; column 0 is skipped.
        /// </summary>
        private void buttonLimp_buz_Click(object sender, EventArgs e)
        {
            for (int lin = 0; lin < dataGridViewBuzina.Rows.Count; lin++)
            {
                dataGridViewBuzina.Rows[lin].Cells[1].Value = false;
            }
        }

        /// <summary>
        /// A click on the form body opens the Senha dialog whenever Var_Global.Senha_OK is false.
        /// ShowDialog blocks until that dialog closes, and the dialog is disposed right after.
        /// </summary>
        private void Config_alm_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha sen = new Senha();
                sen.ShowDialog();
                sen.Dispose();
            }
        }

        /// <summary>
        /// Same prompt as the form click, raised by a click on the relay tab page.
        /// </summary>
        private void tabPageReles_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha sen = new Senha();
                sen.ShowDialog();
                sen.Dispose();
            }
        }

        /// <summary>
        /// Same prompt, raised by a click on the severity tab page.
        /// </summary>
        private void tabPageSever_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha sen = new Senha();
                sen.ShowDialog();
                sen.Dispose();
            }
        }

        /// <summary>
        /// Same prompt, raised by a click on the tab page named tabPageReser.
        /// </summary>
        private void tabPageReser_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha sen = new Senha();
                sen.ShowDialog();
                sen.Dispose();
            }
        }

        /// <summary>
        /// Same prompt, raised by a click on the buzzer tab page.
        /// </summary>
        private void tabPageBuzina_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha sen = new Senha();
                sen.ShowDialog();
                sen.Dispose();
            }
        }

        /// <summary>
        /// Same prompt, raised by a click on the generator tab page.
        /// </summary>
        private void tabPageGerador_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha sen = new Senha();
                sen.ShowDialog();
                sen.Dispose();
            }
        }

        /// <summary>
        /// Calls this form's Senha_OK method on every tick of timerAtua.
        /// </summary>
        private void timerAtua_Tick(object sender, EventArgs e)
        {
            Senha_OK();
        }

        private void progressBarCarre_Click(object sender, EventArgs e)
        {

        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, when disposing is true, and
            // only if it is non-null. The base class is always told to release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
