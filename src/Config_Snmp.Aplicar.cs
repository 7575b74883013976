/*
 * Event handlers of the SNMP settings form that turn control input into bytes of an outgoing
 * report and keep a local copy of the device state in step. The trap and manager apply handlers
 * first copy the first 65 bytes of Var_Global.Ethernet_IN into Var_Global.OUTreport00. They then
 * overwrite their own byte ranges, put command 54 in byte 1 and write the same values back into
 * Ethernet_IN, so later applies start from what was last staged. The community handler instead
 * fills bytes 2 to 64 from OUTreportSNMPCommunity and uses command 55. Byte 43 is shared: the trap
 * handler owns bits 0x10 and 0x20 and the manager handler bits 0x01 to 0x08, and each keeps the
 * other's bits by starting from Ethernet_IN[43]. KeyUp handlers trim or check text as it is typed,
 * a click on the form opens a password dialog, and a timer calls Senha_OK on each tick.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Config_Snmp : Form
    {
        /// <summary>
        /// Checks the digits of maskedTextBoxIP_mana_4 after each key release, reading its first
        /// twelve characters as four groups of three (indexes 0-2, 3-5, 6-8 and 9-11). A space in
        /// any read position empties the box. Otherwise each group loses a digit that would push it
        /// above 255. Any exception, such as a non-digit making Convert.ToInt16 throw, also empties
        /// the box and shows a message.
        /// </summary>
        private void maskedTextBoxIP_mana_4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // All twelve start as "0", so positions past the end of a short text pass every
                // range check below, and digits not yet typed are never judged.
                string Uni = "0", Dez = "0", Cen = "0";
                string UniHex = "0", DezHex = "0", CenHex = "0";
                string UniLat = "0", DezLat = "0", CenLat = "0";
                string UniNet = "0", DezNet = "0", CenNet = "0";
                int tamanho;
                int index;
                int Ascii = e.KeyValue;

                tamanho = maskedTextBoxIP_mana_4.Text.Length;

                if (tamanho >= 1) Uni = maskedTextBoxIP_mana_4.Text.Substring(0, 1);
                if (tamanho >= 2) Dez = maskedTextBoxIP_mana_4.Text.Substring(1, 1);
                if (tamanho >= 3) Cen = maskedTextBoxIP_mana_4.Text.Substring(2, 1);
                if (tamanho >= 4) UniHex = maskedTextBoxIP_mana_4.Text.Substring(3, 1);
                if (tamanho >= 5) DezHex = maskedTextBoxIP_mana_4.Text.Substring(4, 1);
                if (tamanho >= 6) CenHex = maskedTextBoxIP_mana_4.Text.Substring(5, 1);
                if (tamanho >= 7) UniLat = maskedTextBoxIP_mana_4.Text.Substring(6, 1);
                if (tamanho >= 8) DezLat = maskedTextBoxIP_mana_4.Text.Substring(7, 1);
                if (tamanho >= 9) CenLat = maskedTextBoxIP_mana_4.Text.Substring(8, 1);
                if (tamanho >= 10) UniNet = maskedTextBoxIP_mana_4.Text.Substring(9, 1);
                if (tamanho >= 11) DezNet = maskedTextBoxIP_mana_4.Text.Substring(10, 1);
                if (tamanho >= 12) CenNet = maskedTextBoxIP_mana_4.Text.Substring(11, 1);

                // A single space anywhere among the read positions clears the whole text, not just
                // that position.
                if (Uni == " " || Dez == " " || Cen == " " || UniHex == " " || DezHex == " " || CenHex == " " ||
                    UniLat == " " || DezLat == " " || CenLat == " " || UniNet == " " || DezNet == " " || CenNet == " ")
                {
                    maskedTextBoxIP_mana_4.Clear();
                }

                else
                {
                    // First digit of the first group: anything above 2, e.g. '3', cannot start a
                    // value up to 255, so the character at index 0 is removed and the caret is put
                    // back there.
                    if (Convert.ToInt16(Uni) > 2)
                    {
                        // The body runs once: index starts at 0, the decrement makes it -1, and
                        // the condition ends the loop. The loops below also run once, since they
                        // set index to -1.
                        for (index = 0; index >= 0; index--)
                        {
                            maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                            maskedTextBoxIP_mana_4.SelectionStart = index;
                        }
                    }
                    // Second digit: a value above 5 is removed only when the first digit is above
                    // 1, e.g. "26" loses the '6' while "19" is kept.
                    if (Convert.ToInt16(Dez) > 5)
                    {
                        if (Convert.ToInt16(Uni) > 1)
                        {
                            for (index = 1; index >= 0; index = -1)
                            {
                                maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                maskedTextBoxIP_mana_4.SelectionStart = index;
                            }
                        }
                    }
                    // Third digit: removed only when the first digit is above 1 and the second
                    // above 4, e.g. "256" becomes "25" while "255" and "249" stay.
                    if (Convert.ToInt16(Cen) > 5)
                    {
                        if (Convert.ToInt16(Uni) > 1)
                        {
                            if (Convert.ToInt16(Dez) > 4)
                            {
                                for (index = 2; index >= 0; index = -1)
                                {
                                    maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                    maskedTextBoxIP_mana_4.SelectionStart = index;
                                }
                            }
                        }
                    }

                    // The second group repeats the same three rules on indexes 3 to 5. The caret
                    // goes one place past the removed index, e.g. removing index 3 leaves it at 4.
                    if (Convert.ToInt16(UniHex) > 2)
                    {
                        for (index = 3; index >= 0; index = -1)
                        {
                            maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                            maskedTextBoxIP_mana_4.SelectionStart = index + 1;
                        }
                    }
                    if (Convert.ToInt16(DezHex) > 5)
                    {
                        if (Convert.ToInt16(UniHex) > 1)
                        {
                            for (index = 4; index >= 0; index = -1)
                            {
                                maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                maskedTextBoxIP_mana_4.SelectionStart = index + 1;
                            }
                        }
                    }
                    if (Convert.ToInt16(CenHex) > 5)
                    {
                        if (Convert.ToInt16(UniHex) > 1)
                        {
                            if (Convert.ToInt16(DezHex) > 4)
                            {
                                for (index = 5; index >= 0; index = -1)
                                {
                                    maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                    maskedTextBoxIP_mana_4.SelectionStart = index + 1;
                                }
                            }
                        }
                    }

                    // The third group, indexes 6 to 8, places the caret two places past the
                    // removed index.
                    if (Convert.ToInt16(UniLat) > 2)
                    {
                        for (index = 6; index >= 0; index = -1)
                        {
                            maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                            maskedTextBoxIP_mana_4.SelectionStart = index + 2;

                        }
                    }
                    if (Convert.ToInt16(DezLat) > 5)
                    {
                        if (Convert.ToInt16(UniLat) > 1)
                        {
                            for (index = 7; index >= 0; index = -1)
                            {
                                maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                maskedTextBoxIP_mana_4.SelectionStart = index + 2;
                            }
                        }
                    }
                    if (Convert.ToInt16(CenLat) > 5)
                    {
                        if (Convert.ToInt16(UniLat) > 1)
                        {
                            if (Convert.ToInt16(DezLat) > 4)
                            {
                                for (index = 8; index >= 0; index = -1)
                                {
                                    maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                    maskedTextBoxIP_mana_4.SelectionStart = index + 2;
                                }
                            }
                        }
                    }

                    // The fourth group, indexes 9 to 11, places the caret three places past the
                    // removed index.
                    if (Convert.ToInt16(UniNet) > 2)
                    {
                        for (index = 9; index >= 0; index = -1)
                        {
                            maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                            maskedTextBoxIP_mana_4.SelectionStart = index + 3;

                        }
                    }
                    if (Convert.ToInt16(DezNet) > 5)
                    {
                        if (Convert.ToInt16(UniNet) > 1)
                        {
                            for (index = 10; index >= 0; index = -1)
                            {
                                maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                maskedTextBoxIP_mana_4.SelectionStart = index + 3;
                            }
                        }
                    }
                    if (Convert.ToInt16(CenNet) > 5)
                    {
                        if (Convert.ToInt16(UniNet) > 1)
                        {
                            if (Convert.ToInt16(DezNet) > 4)
                            {
                                for (index = 11; index >= 0; index = -1)
                                {
                                    maskedTextBoxIP_mana_4.Text = maskedTextBoxIP_mana_4.Text.Remove(index, 1);
                                    maskedTextBoxIP_mana_4.SelectionStart = index + 3;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Reached when a read character is not a number or a Remove call throws; the box
                // is emptied before the message so the rejected text does not stay on screen.
                maskedTextBoxIP_mana_4.Clear();
                MessageBox.Show("IP Manager 4 incorreto", "Power Control");

            }
        }
        /// <summary>
        /// Each manager checkbox re-runs its matching Habilita_desabilita_Mana_ call on every
        /// change of Checked, and CheckedChanged also fires when code changes the tick.
        /// </summary>
        private void checkBoxHab_mana_1_CheckedChanged(object sender, EventArgs e)
        {
            Habilita_desabilita_Mana_1();
        }
        private void checkBoxHab_mana_2_CheckedChanged(object sender, EventArgs e)
        {
            Habilita_desabilita_Mana_2();
        }
        private void checkBoxHab_mana_3_CheckedChanged(object sender, EventArgs e)
        {
            Habilita_desabilita_Mana_3();
        }
        private void checkBoxHab_mana_4_CheckedChanged(object sender, EventArgs e)
        {
            Habilita_desabilita_Mana_4();
        }

        /// <summary>
        /// Cont_Limit_Traps reruns on every selection change. Whether this combo shows its first
        /// item later decides bit 0x10 of the command byte in buttonApl_traps_Click.
        /// </summary>
        private void comboBoxTp_traps_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cont_Limit_Traps();
        }
        /// <summary>
        /// Packs the ticks in column 1 of rows 0 to 39 of dataGridViewTraps into five bitmask
        /// bytes, adds the trap count, the period and two combo choices, and stages them as bytes
        /// 36 to 43 of the outgoing report with command 54. Every bit of the five bytes belongs to
        /// exactly one row, but apart from rows 9 to 16 the rows are scattered across bits and
        /// bytes. An exception raised while reading the controls, such as a missing row or a count
        /// above 255, shows its message before anything is staged.
        /// </summary>
        private void buttonApl_traps_Click(Object sender, EventArgs e)
        {
            byte Num_Traps_R = 0;
            byte Peri_Traps_R = 0;
            byte Warning_traps_mana_1_R = 0;
            byte Warning_traps_mana_2_R = 0;
            byte Warning_traps_mana_3_R = 0;
            byte Warning_traps_mana_4_R = 0;
            byte Warning_traps_Reserved_R = 0;
            // Starts from the cached byte 43 so that bits this handler does not touch go out
            // unchanged, among them the manager enable bits 0x01 to 0x08 set by
            // buttonApl_snmp_mana_Click.
            byte Comand_Traps = Convert.ToByte(Var_Global.Ethernet_IN[43]);

            try
            {

                // Each byte starts at 0, so the clearing branches leave it as it is and the result
                // depends only on the ticked rows. Convert.ToBoolean turns an empty (null) cell
                // into false. Example: ticking only rows 0 and 2 gives Warning_traps_Reserved_R =
                // 0x01 | 0x02 = 0x03.
                if (Convert.ToBoolean(dataGridViewTraps.Rows[0].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x01);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x01);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[1].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x08);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x08);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[2].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x02);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x02);


                // Row 3 is the first of the eight scattered rows feeding Warning_traps_mana_4_R:
                // rows 3, 17, 28 and 34 to 38.
                if (Convert.ToBoolean(dataGridViewTraps.Rows[3].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x02);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x02);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[4].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x80);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x80);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[5].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x40);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x40);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[6].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x20);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x20);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[7].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x10);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x10);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[8].Cells[1].Value)) Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R | 0x04);
                else Warning_traps_Reserved_R = Convert.ToByte(Warning_traps_Reserved_R & ~0x04);


                // Rows 9 to 16 are the only run mapped in bit order, 0x01 up to 0x80 of
                // Warning_traps_mana_1_R; ticking rows 9 and 11 gives 0x05.
                if (Convert.ToBoolean(dataGridViewTraps.Rows[9].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x01);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x01);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[10].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x02);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x02);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[11].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x04);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x04);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[12].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x08);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x08);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[13].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x10);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x10);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[14].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x20);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x20);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[15].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x40);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x40);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[16].Cells[1].Value)) Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R | 0x80);
                else Warning_traps_mana_1_R = Convert.ToByte(Warning_traps_mana_1_R & ~0x80);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[17].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x80);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x80);

                // Warning_traps_mana_2_R collects rows 18, 19, 26, 27, 30, 31, 33 and 39;
                // Warning_traps_mana_3_R collects rows 20 to 25, 29 and 32.
                if (Convert.ToBoolean(dataGridViewTraps.Rows[18].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x20);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x20);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[19].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x40);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x40);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[20].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x40);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x40);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[21].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x20);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x20);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[22].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x04);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x04);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[23].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x08);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x08);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[24].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x02);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x02);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[25].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x01);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x01);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[26].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x02);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x02);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[27].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x01);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x01);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[28].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x01);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x01);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[29].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x80);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x80);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[30].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x04);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x04);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[31].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x08);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x08);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[32].Cells[1].Value)) Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R | 0x10);
                else Warning_traps_mana_3_R = Convert.ToByte(Warning_traps_mana_3_R & ~0x10);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[33].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x10);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x10);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[34].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x04);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x04);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[35].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x08);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x08);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[36].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x10);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x10);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[37].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x40);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x40);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[38].Cells[1].Value)) Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R | 0x20);
                else Warning_traps_mana_4_R = Convert.ToByte(Warning_traps_mana_4_R & ~0x20);

                if (Convert.ToBoolean(dataGridViewTraps.Rows[39].Cells[1].Value)) Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R | 0x80);
                else Warning_traps_mana_2_R = Convert.ToByte(Warning_traps_mana_2_R & ~0x80);


                // SelectedItem is compared by reference with the first item. Any other choice,
                // including no selection (null), sets bit 0x10.
                if (comboBoxTp_traps.SelectedItem == comboBoxTp_traps.Items[0]) Comand_Traps = Convert.ToByte(Convert.ToByte(Comand_Traps) & ~0x10);
                else Comand_Traps = Convert.ToByte(Convert.ToByte(Comand_Traps) | 0x10);

                // The same rule links comboBoxEnvi_trap to bit 0x20. Bits other than 0x10 and 0x20
                // keep their cached values.
                if (comboBoxEnvi_trap.SelectedItem == comboBoxEnvi_trap.Items[0]) Comand_Traps = Convert.ToByte(Convert.ToByte(Comand_Traps) & ~0x20);
                else Comand_Traps = Convert.ToByte(Convert.ToByte(Comand_Traps) | 0x20);

                // Convert.ToByte throws OverflowException above 255, which ends in the catch
                // before anything is staged; fractional values are rounded to a whole number.
                Num_Traps_R = Convert.ToByte(Convert.ToDecimal(numericUpDownNum_traps.Value));
                Peri_Traps_R = Convert.ToByte(Convert.ToDecimal(numericUpDownPeri_traps.Value));

                //----------------Enviar-------------------------------
                if (Var_Global.ErroLoad == 0)
                {
                    // The whole cached image is copied first so that bytes this handler does not
                    // set go out as last known. Doing the copy after the writes below would
                    // overwrite them.
                    for (int i = 0; i < 65; i++) Var_Global.OUTreport00[i] = Var_Global.Ethernet_IN[i];

                    // Command 54 is shared with buttonApl_snmp_mana_Click. Both send the full
                    // cached image, so either one also carries the other's last applied values.
                    Var_Global.InOUTcontrol = 54;
                    Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);

                    Var_Global.OUTreport00[36] = Num_Traps_R;
                    Var_Global.OUTreport00[37] = Peri_Traps_R;
                    Var_Global.OUTreport00[38] = Warning_traps_mana_1_R;
                    Var_Global.OUTreport00[39] = Warning_traps_mana_2_R;
                    Var_Global.OUTreport00[40] = Warning_traps_mana_3_R;
                    Var_Global.OUTreport00[41] = Warning_traps_mana_4_R;
                    Var_Global.OUTreport00[42] = Warning_traps_Reserved_R;
                    Var_Global.OUTreport00[43] = Comand_Traps;


                    // Writing the same values back into Ethernet_IN keeps the cache in step, so
                    // the next apply of any section starts from them.
                    Var_Global.Ethernet_IN[36] = Num_Traps_R;
                    Var_Global.Ethernet_IN[37] = Peri_Traps_R;
                    Var_Global.Ethernet_IN[38] = Warning_traps_mana_1_R;
                    Var_Global.Ethernet_IN[39] = Warning_traps_mana_2_R;
                    Var_Global.Ethernet_IN[40] = Warning_traps_mana_3_R;
                    Var_Global.Ethernet_IN[41] = Warning_traps_mana_4_R;
                    Var_Global.Ethernet_IN[42] = Warning_traps_Reserved_R;
                    Var_Global.Ethernet_IN[43] = Comand_Traps;


                    // The low two bits of INreportConfigUS[26], a value from 0 to 3, are passed to
                    // Func_msg, which returns the text shown.
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                }
                else
                {
                    // With ErroLoad non-zero nothing is staged: the error message is shown and the
                    // form closes.
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                    Close();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        /// <summary>
        /// Applies four manager addresses, each typed as four octet boxes, together with the four
        /// manager enable ticks. Octets go to bytes 14 to 29 (manager 1 at 14-17, 2 at 18-21, 3 at
        /// 22-25, 4 at 26-29) and the enable bits to byte 43, under command 54. Unlike the trap and
        /// community handlers, it does not consult ErroLoad.
        /// </summary>
        private void buttonApl_snmp_mana_Click(object sender, EventArgs e)
        {
            int Erro;
            // Read from the cache so that trap bits 0x10 and 0x20 set by buttonApl_traps_Click
            // survive; only bits 0x01 to 0x08 change here.
            byte Comand_Ethernet = Var_Global.Ethernet_IN[43];

            if (IP1_Man1.Text == "") IP1_Man1.Text = "0";
            if (IP2_Man1.Text == "") IP2_Man1.Text = "0";
            if (IP3_Man1.Text == "") IP3_Man1.Text = "0";
            if (IP4_Man1.Text == "") IP4_Man1.Text = "0";

            if (IP1_Man2.Text == "") IP1_Man2.Text = "0";
            if (IP2_Man2.Text == "") IP2_Man2.Text = "0";
            if (IP3_Man2.Text == "") IP3_Man2.Text = "0";
            if (IP4_Man2.Text == "") IP4_Man2.Text = "0";

            if (IP1_Man3.Text == "") IP1_Man3.Text = "0";
            if (IP2_Man3.Text == "") IP2_Man3.Text = "0";
            if (IP3_Man3.Text == "") IP3_Man3.Text = "0";
            if (IP4_Man3.Text == "") IP4_Man3.Text = "0";

            if (IP1_Man4.Text == "") IP1_Man4.Text = "0";
            if (IP2_Man4.Text == "") IP2_Man4.Text = "0";
            if (IP3_Man4.Text == "") IP3_Man4.Text = "0";
            if (IP4_Man4.Text == "") IP4_Man4.Text = "0";


            // Text that does not convert, here or in the byte conversions below, ends in the catch,
            // which shows the message; nothing has been queued by then.
            try
            {
                // A text such as "-1" parses as a decimal and passes the bound check below, but
                // Convert.ToByte then throws OverflowException on it, which also reaches the
                // catch.
                decimal Var_IP1_Man1 = Convert.ToDecimal(IP1_Man1.Text);
                decimal Var_IP2_Man1 = Convert.ToDecimal(IP2_Man1.Text);
                decimal Var_IP3_Man1 = Convert.ToDecimal(IP3_Man1.Text);
                decimal Var_IP4_Man1 = Convert.ToDecimal(IP4_Man1.Text);

                decimal Var_IP1_Man2 = Convert.ToDecimal(IP1_Man2.Text);
                decimal Var_IP2_Man2 = Convert.ToDecimal(IP2_Man2.Text);
                decimal Var_IP3_Man2 = Convert.ToDecimal(IP3_Man2.Text);
                decimal Var_IP4_Man2 = Convert.ToDecimal(IP4_Man2.Text);

                decimal Var_IP1_Man3 = Convert.ToDecimal(IP1_Man3.Text);
                decimal Var_IP2_Man3 = Convert.ToDecimal(IP2_Man3.Text);
                decimal Var_IP3_Man3 = Convert.ToDecimal(IP3_Man3.Text);
                decimal Var_IP4_Man3 = Convert.ToDecimal(IP4_Man3.Text);

                decimal Var_IP1_Man4 = Convert.ToDecimal(IP1_Man4.Text);
                decimal Var_IP2_Man4 = Convert.ToDecimal(IP2_Man4.Text);
                decimal Var_IP3_Man4 = Convert.ToDecimal(IP3_Man4.Text);
                decimal Var_IP4_Man4 = Convert.ToDecimal(IP4_Man4.Text);

                // Only the upper bound is checked here. After the message nothing is queued for the
                // unit.
                if ((Var_IP1_Man1 > 255) || (Var_IP2_Man1 > 255) || (Var_IP3_Man1 > 255) || (Var_IP4_Man1 > 255) ||

                    (Var_IP1_Man2 > 255) || (Var_IP2_Man2 > 255) || (Var_IP3_Man2 > 255) || (Var_IP4_Man2 > 255) ||

                    (Var_IP1_Man3 > 255) || (Var_IP2_Man3 > 255) || (Var_IP3_Man3 > 255) || (Var_IP4_Man3 > 255) ||

                    (Var_IP1_Man4 > 255) || (Var_IP2_Man4 > 255) || (Var_IP3_Man4 > 255) || (Var_IP4_Man4 > 255))
                {
                    MessageBox.Show(Func_msg.Msg_ErrIP(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                    Erro = 1;
                    return;
                }

                try
                {
                    Erro = 0;
                }
                catch
                {
                    Erro = 1;
                }


                // Each enable bit mirrors one manager tick, 0x01 for manager 1 up to 0x08 for
                // manager 4. With managers 1 and 3 ticked and a cached byte of 0x10, the result is
                // 0x15.
                if (!checkBoxHab_mana_1.Checked) Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) & ~0x01);
                else Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) | 0x01);

                if (!checkBoxHab_mana_2.Checked) Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) & ~0x02);
                else Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) | 0x02);

                if (!checkBoxHab_mana_3.Checked) Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) & ~0x04);
                else Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) | 0x04);

                if (!checkBoxHab_mana_4.Checked) Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) & ~0x08);
                else Comand_Ethernet = Convert.ToByte(Convert.ToByte(Comand_Ethernet) | 0x08);



                // The outgoing report is seeded with the cached image before the octets are
                // written, as in the trap handler.
                for (int i = 0; i < 65; i++) Var_Global.OUTreport00[i] = Var_Global.Ethernet_IN[i];

                // Each octet is parsed again from the box text; the decimal values above serve
                // only the bound check.
                Var_Global.OUTreport00[14] = Convert.ToByte(IP1_Man1.Text);
                Var_Global.OUTreport00[15] = Convert.ToByte(IP2_Man1.Text);
                Var_Global.OUTreport00[16] = Convert.ToByte(IP3_Man1.Text);
                Var_Global.OUTreport00[17] = Convert.ToByte(IP4_Man1.Text);

                Var_Global.OUTreport00[18] = Convert.ToByte(IP1_Man2.Text);
                Var_Global.OUTreport00[19] = Convert.ToByte(IP2_Man2.Text);
                Var_Global.OUTreport00[20] = Convert.ToByte(IP3_Man2.Text);
                Var_Global.OUTreport00[21] = Convert.ToByte(IP4_Man2.Text);

                Var_Global.OUTreport00[22] = Convert.ToByte(IP1_Man3.Text);
                Var_Global.OUTreport00[23] = Convert.ToByte(IP2_Man3.Text);
                Var_Global.OUTreport00[24] = Convert.ToByte(IP3_Man3.Text);
                Var_Global.OUTreport00[25] = Convert.ToByte(IP4_Man3.Text);

                Var_Global.OUTreport00[26] = Convert.ToByte(IP1_Man4.Text);
                Var_Global.OUTreport00[27] = Convert.ToByte(IP2_Man4.Text);
                Var_Global.OUTreport00[28] = Convert.ToByte(IP3_Man4.Text);
                Var_Global.OUTreport00[29] = Convert.ToByte(IP4_Man4.Text);

                Var_Global.OUTreport00[43] = Comand_Ethernet;

                // Command 54 and the cached device state come only after every octet has
                // converted, so a failed conversion queues nothing and leaves the cache as it was.
                Var_Global.InOUTcontrol = 54;
                Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);

                // The cache receives the same octets, so later applies start from them.
                Var_Global.Ethernet_IN[14] = Convert.ToByte(IP1_Man1.Text);
                Var_Global.Ethernet_IN[15] = Convert.ToByte(IP2_Man1.Text);
                Var_Global.Ethernet_IN[16] = Convert.ToByte(IP3_Man1.Text);
                Var_Global.Ethernet_IN[17] = Convert.ToByte(IP4_Man1.Text);

                Var_Global.Ethernet_IN[18] = Convert.ToByte(IP1_Man2.Text);
                Var_Global.Ethernet_IN[19] = Convert.ToByte(IP2_Man2.Text);
                Var_Global.Ethernet_IN[20] = Convert.ToByte(IP3_Man2.Text);
                Var_Global.Ethernet_IN[21] = Convert.ToByte(IP4_Man2.Text);

                Var_Global.Ethernet_IN[22] = Convert.ToByte(IP1_Man3.Text);
                Var_Global.Ethernet_IN[23] = Convert.ToByte(IP2_Man3.Text);
                Var_Global.Ethernet_IN[24] = Convert.ToByte(IP3_Man3.Text);
                Var_Global.Ethernet_IN[25] = Convert.ToByte(IP4_Man3.Text);

                Var_Global.Ethernet_IN[26] = Convert.ToByte(IP1_Man4.Text);
                Var_Global.Ethernet_IN[27] = Convert.ToByte(IP2_Man4.Text);
                Var_Global.Ethernet_IN[28] = Convert.ToByte(IP3_Man4.Text);
                Var_Global.Ethernet_IN[29] = Convert.ToByte(IP4_Man4.Text);

                Var_Global.Ethernet_IN[43] = Comand_Ethernet;


                MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
            }
            catch (Exception)
            {
                // Shown for any exception raised in the block, whether it comes from a conversion
                // or not.
                MessageBox.Show(Func_msg.Msg_ErrIP(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
            }

        }
        /// <summary>
        /// Packs the trap, read and write community strings into OUTreportSNMPCommunity, sixteen
        /// bytes each at 2-17, 18-33 and 34-49. Short strings are padded with spaces and characters
        /// past the sixteenth are ignored. Bytes 2 to 64 are then copied into SNMPCommunity and the
        /// outgoing report, and command 55 is staged. Example: a read string of "public" fills
        /// bytes 18 to 23 and puts spaces in 24 to 33.
        /// </summary>
        private void buttonApl_comun_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 16; i++)
                {
                    // i runs from 1 to 16, so character i - 1 lands at byte i + 1. Convert.ToByte
                    // on a char above 255 throws OverflowException, which reaches the catch and
                    // shows its message.
                    if (i <= Convert.ToInt16(textBoxTrap.Text.Length)) Var_Global.OUTreportSNMPCommunity[i + 1] = Convert.ToByte(Convert.ToChar(textBoxTrap.Text.Substring(i - 1, 1)));

                    else Var_Global.OUTreportSNMPCommunity[i + 1] = Convert.ToByte(Convert.ToChar(" "));
                }

                for (int i = 1; i <= 16; i++)
                {
                    // The read string uses the same layout, shifted by 16.
                    if (i <= Convert.ToInt16(textBoxRead.Text.Length)) Var_Global.OUTreportSNMPCommunity[i + 17] = Convert.ToByte(Convert.ToChar(textBoxRead.Text.Substring(i - 1, 1)));

                    else Var_Global.OUTreportSNMPCommunity[i + 17] = Convert.ToByte(Convert.ToChar(" "));
                }

                for (int i = 1; i <= 16; i++)
                {
                    // The write string is shifted by 32, so the last byte written is 49.
                    if (i <= Convert.ToInt16(textBoxWrite.Text.Length)) Var_Global.OUTreportSNMPCommunity[i + 33] = Convert.ToByte(Convert.ToChar(textBoxWrite.Text.Substring(i - 1, 1)));

                    else Var_Global.OUTreportSNMPCommunity[i + 33] = Convert.ToByte(Convert.ToChar(" "));
                }


                //----------------Enviar-------------------------------

                if (Var_Global.ErroLoad == 0)
                {
                    // Unlike the other apply handlers, the report is not seeded from Ethernet_IN.
                    // Bytes 2 to 64 all come from OUTreportSNMPCommunity, so 50 to 64 carry
                    // whatever that buffer already held, and byte 0 is left as it was.
                    for (int i = 2; i < 65; i++)
                    {
                        Var_Global.SNMPCommunity[i] = Var_Global.OUTreportSNMPCommunity[i];
                        Var_Global.OUTreport00[i] = Var_Global.SNMPCommunity[i];
                    }

                    // Command 55 goes in byte 1, which the copy loop, starting at 2, does not
                    // touch.
                    Var_Global.InOUTcontrol = 55;
                    Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);

                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                }
                else
                {



                    // The bytes already packed into OUTreportSNMPCommunity above stay as written,
                    // but nothing reaches SNMPCommunity or OUTreport00 before the form closes.
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                    Close();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        /// <summary>
        /// Removes every character found in the trim set after each key release. IndexOfAny is run
        /// again after each removal, so text holding several such characters is fully cleaned in
        /// one event. The caret returns to where the character was removed, and
        /// buttonApl_comun_Click packs the cleaned text.
        /// </summary>
        private void textBoxTrap_KeyUp(object sender, KeyEventArgs e)
        {
            int index;
            while ((index = textBoxTrap.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxTrap.Text = textBoxTrap.Text.Remove(index, 1);
                textBoxTrap.SelectionStart = index;
            }

        }
        /// <summary>
        /// Same cleanup for the read community box.
        /// </summary>
        private void textBoxRead_KeyUp(object sender, KeyEventArgs e)
        {
            int index;
            while ((index = textBoxRead.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRead.Text = textBoxRead.Text.Remove(index, 1);
                textBoxRead.SelectionStart = index;
            }
        }
        /// <summary>
        /// Same cleanup for the write community box.
        /// </summary>
        private void textBoxWrite_KeyUp(object sender, KeyEventArgs e)
        {
            int index;
            while ((index = textBoxWrite.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxWrite.Text = textBoxWrite.Text.Remove(index, 1);
                textBoxWrite.SelectionStart = index;
            }
        }
        /// <summary>
        /// Unticks every cell except column 0 in every row; the device report changes only when
        /// buttonApl_traps_Click runs.
        /// </summary>
        private void buttonLimp_todos_trap_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < dataGridViewTraps.Rows.Count; x++)
            {
                for (int y = 1; y < dataGridViewTraps.Columns.Count; y++)
                {
                    dataGridViewTraps.Rows[x].Cells[y].Value = false;
                }
            }
        }
        /// <summary>
        /// Ticks every cell except column 0 in every row, the counterpart of
        /// buttonLimp_todos_trap_Click. The new state takes effect only when the trap settings are
        /// applied.
        /// </summary>
        private void buttonSel_todos_trap_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < dataGridViewTraps.Rows.Count; x++)
            {
                for (int y = 1; y < dataGridViewTraps.Columns.Count; y++)
                {
                    dataGridViewTraps.Rows[x].Cells[y].Value = true;
                }
            }
        }
        /// <summary>
        /// A click on the form background opens the password dialog while the password has not been
        /// accepted; timerAtua enables the controls once the flag is set.
        /// </summary>
        private void Config_Snmp_Click(object sender, EventArgs e)
        {
            // Senha_OK is checked again on each click, so the dialog stops appearing once the flag
            // is true.
            if (Var_Global.Senha_OK == false)
            {
                Senha senha_acesso = new Senha();
                senha_acesso.ShowDialog();
                // ShowDialog does not dispose the form when it closes, so it is disposed here.
                senha_acesso.Dispose();
            }
        }

        private void timerAtua_Tick(object sender, EventArgs e)
        {
            // Runs on every tick, so the check repeats for as long as timerAtua is enabled.
            Senha_OK();
        }
    }
}
