/*
 * Copies alarm flags from the byte buffer Var_Global.INreportConfigUS into column 1 of two grids
 * on this form. The Carrega_Severidade_ methods write 0 or 1 into dataGridViewSeveri, and the
 * Carrega_Buzina_ methods write false or true into dataGridViewBuzina. Each method reads one byte
 * into the shared field AuxByte, masks one bit, stores the masked result in the shared field AUX
 * as a decimal, and sets the cell of one fixed row. Severity flags come from bytes 27 to 31 and
 * buzzer flags from bytes 46 to 50, so the buffer must be filled and the grids must have their
 * rows before any call. Each method overwrites AuxByte and AUX before using them, so no value
 * carries over from an earlier call.
 */
using System;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Config_alm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bit 0 (mask 0x01) of byte 28 sets row 0. Example: if byte 28 is 0x85, then 0x85 &amp;
        /// 0x01 is 1, AUX becomes 1 and the cell gets 1. If byte 28 is 0x84, the AND gives 0 and
        /// the cell gets 0. Carrega_Buzina_Falha_AC reads the same bit from byte 46.
        /// </summary>
        public void Carrega_Severidade_Falha_AC()
        {
            try
            {
                // Byte 28 holds the severity flags for rows 0 to 8, except row 3. Its bits do not
                // follow row order: bits 0 to 7 map to rows 0, 2, 8, 1, 7, 6, 5 and 4.
                AuxByte = Var_Global.INreportConfigUS[28];
                // The AND keeps only the tested bit, so the result is either 0 or the mask value
                // itself, not 1 for higher masks. The test below therefore compares with zero
                // rather than with 1.
                AUX = Convert.ToDecimal(AuxByte & 0x01);

                // The cell receives the integer 0 or 1, not the masked value, so a set bit with
                // mask 0x80 still shows as 1.
                if (AUX == 0) { 
                   dataGridViewSeveri.Rows[0].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[0].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                // An exception ends the method after only this message box. Examples are an index
                // beyond the buffer or beyond the grid's rows, or a null buffer. The cell keeps
                // its previous value, and the caller gets no signal.
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 3 (mask 0x08) of byte 28 sets row 1, although rows 0 and 2 use bits 0 and 1. With
        /// byte 28 = 0x0C, the AND gives 8, so the cell gets 1.
        /// </summary>
        public void Carrega_Severidade_Bat_descarga()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[28];
                AUX = Convert.ToDecimal(AuxByte & 0x08);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[1].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[1].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 1 (mask 0x02) of byte 28 sets row 2. With byte 28 = 0x01 the AND is 0, so this cell
        /// gets 0 while Carrega_Severidade_Falha_AC sets row 0 to 1.
        /// </summary>
        public void Carrega_Severidade_Falha_1_UR()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[28];
                AUX = Convert.ToDecimal(AuxByte & 0x02);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[2].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[2].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Row 3 is the only severity row from 0 to 8 that reads byte 29 instead of 28. It tests
        /// bit 1 (mask 0x02), and its buzzer counterpart reads the same bit from byte 47.
        /// </summary>
        public void Carrega_Severidade_Falha_Mais_1_UR()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x02);

               if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[3].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[3].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 7 (mask 0x80) of byte 28 sets row 4. A set bit gives AUX = 128, and any non-zero AUX
        /// maps to 1, so byte 28 values of 0xFF and 0x80 both give 1.
        /// </summary>
        public void Carrega_Severidade_Falha_LVD1()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[28];
                AUX = Convert.ToDecimal(AuxByte & 0x80);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[4].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[4].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 6 (mask 0x40) of byte 28 sets row 5. The two LVD rows take the top two bits in
        /// reverse order: bit 7 for row 4 and bit 6 for row 5.
        /// </summary>
        public void Carrega_Severidade_Falha_LVD2()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[28];
                AUX = Convert.ToDecimal(AuxByte & 0x40);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[5].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[5].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 5 (mask 0x20) of byte 28 sets row 6. Example: byte 28 = 0x30 gives 0x20 here, so the
        /// cell gets 1, and row 7 also gets 1 from bit 4.
        /// </summary>
        public void Carrega_Severidade_Falha_Prot_Ab()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[28];
                AUX = Convert.ToDecimal(AuxByte & 0x20);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[6].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[6].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 4 (mask 0x10) of byte 28 sets row 7. Together with the methods for rows 0, 1, 2 and
        /// 4 to 8, each of the eight bits of byte 28 drives exactly one row.
        /// </summary>
        public void Carrega_Severidade_Falha_Tens_CC_Alta()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[28];
                AUX = Convert.ToDecimal(AuxByte & 0x10);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[7].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[7].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 2 (mask 0x04) of byte 28 sets row 8. With byte 28 = 0x04, this row becomes 1 and
        /// every other row fed from byte 28 becomes 0.
        /// </summary>
        public void Carrega_Severidade_Falha_Bat_Carga()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[28];
                AUX = Convert.ToDecimal(AuxByte & 0x04);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[8].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[8].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Rows 9 to 16 come from byte 27 with the bits in order, so row = 9 + bit number. Here bit
        /// 0 (mask 0x01) sets row 9.
        /// </summary>
        public void Carrega_Severidade_Reserva_1()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x01);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[9].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[9].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 1 (mask 0x02) of byte 27 sets row 10. With byte 27 = 0x03, the AND gives 2 here and
        /// 1 for row 9, so both cells get 1.
        /// </summary>
        public void Carrega_Severidade_Reserva_2()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x02);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[10].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[10].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 2 (mask 0x04) of byte 27 sets row 11, following row = 9 + bit.
        /// </summary>
        public void Carrega_Severidade_Reserva_3()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x04);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[11].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[11].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 3 (mask 0x08) of byte 27 sets row 12. With byte 27 = 0xF0 this row stays 0, while
        /// rows 13 to 16 get 1.
        /// </summary>
        public void Carrega_Severidade_Reserva_4()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x08);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[12].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[12].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 4 (mask 0x10) of byte 27 sets row 13.
        /// </summary>
        public void Carrega_Severidade_Reserva_5()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x10);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[13].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[13].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 5 (mask 0x20) of byte 27 sets row 14.
        /// </summary>
        public void Carrega_Severidade_Reserva_6()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x20);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[14].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[14].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 6 (mask 0x40) of byte 27 sets row 15.
        /// </summary>
        public void Carrega_Severidade_Reserva_7()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x40);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[15].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[15].Cells[1].Value = 1;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 7 (mask 0x80) of byte 27 sets row 16, the last row of this block. A set bit gives
        /// 128, which still becomes 1 in the cell.
        /// </summary>
        public void Carrega_Severidade_Reserva_8()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[27];
                AUX = Convert.ToDecimal(AuxByte & 0x80);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[16].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[16].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Row 17 uses bit 7 (mask 0x80) of byte 29, while the other two rows in this group, 18 and
        /// 19, read byte 31. The buzzer version reads bit 7 of byte 47.
        /// </summary>
        public void Carrega_Severidade_Falha_Gr_vent_1()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x80);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[17].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[17].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 5 of byte 31 sets row 18; the decimal mask 32 equals 0x20. With byte 31 = 0x60, both
        /// this row and row 19 get 1.
        /// </summary>
        public void Carrega_Severidade_Falha_Gr_vent_2()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 32);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[18].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[18].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 6 of byte 31 sets row 19; the mask 64 equals 0x40.
        /// </summary>
        public void Carrega_Severidade_Falha_Gr_vent_3()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 64);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[19].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[19].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 6 of byte 30 sets row 20; the mask 64 equals 0x40. Byte 30 feeds rows 20 to 23, 27
        /// and 30.
        /// </summary>
        public void Carrega_Severidade_Temp_Alta()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[30];
                AUX = Convert.ToDecimal(AuxByte & 64);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[20].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[20].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 5 of byte 30 sets row 21; the mask 32 equals 0x20. The high and low temperature rows
        /// sit on bits 6 and 5, the reverse of their row order.
        /// </summary>
        public void Carrega_Severidade_Temp_Baixa()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[30];
                AUX = Convert.ToDecimal(AuxByte & 32);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[21].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[21].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 2 (mask 0x04) of byte 30 sets row 22.
        /// </summary>
        public void Carrega_Severidade_Falha_cont_1()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[30];
                AUX = Convert.ToDecimal(AuxByte & 0x04);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[22].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[22].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 3 (mask 0x08) of byte 30 sets row 23. With byte 30 = 0x0C, rows 22 and 23 both get
        /// 1.
        /// </summary>
        public void Carrega_Severidade_Falha_cont_2()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[30];
                AUX = Convert.ToDecimal(AuxByte & 0x08);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[23].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[23].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 1 (mask 0x02) of byte 31 sets row 24, while bit 0 sets row 25, so this pair is
        /// swapped relative to row order.
        /// </summary>
        public void Carrega_Severidade_Simet_Alto()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 0x02);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[24].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[24].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 0 (mask 0x01) of byte 31 sets row 25. With byte 31 = 0x02, this row gets 0 and row
        /// 24 gets 1.
        /// </summary>
        public void Carrega_Severidade_Simet_Baixo()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 0x01);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[25].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[25].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 0 (mask 0x01) of byte 29 sets row 26.
        /// </summary>
        public void Carrega_Severidade_Falha_Bat()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x01);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[26].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[26].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 7 of byte 30 sets row 27; the mask 128 equals 0x80. A set bit gives AUX = 128, which
        /// the comparison with zero still turns into 1.
        /// </summary>
        public void Carrega_Severidade_Teste_Bat()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[30];
                AUX = Convert.ToDecimal(AuxByte & 128);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[27].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[27].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 2 (mask 0x04) of byte 31 sets row 28.
        /// </summary>
        public void Carrega_Severidade_Flut_Alta()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 0x04);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[28].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[28].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 3 (mask 0x08) of byte 31 sets row 29. With byte 31 = 0x0C, rows 28 and 29 both get
        /// 1.
        /// </summary>
        public void Carrega_Severidade_Flut_Baixa()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 0x08);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[29].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[29].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 4 (mask 0x10) of byte 30 sets row 30.
        /// </summary>
        public void Carrega_Severidade_Manut()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[30];
                AUX = Convert.ToDecimal(AuxByte & 0x10);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[30].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[30].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 4 (mask 0x10) of byte 31 sets row 31.
        /// </summary>
        public void Carrega_Severidade_Del_Str()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 0x10);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[31].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[31].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 2 (mask 0x04) of byte 29 sets row 32.
        /// </summary>
        public void Carrega_Severidade_Falha_CAN()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x04);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[32].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[32].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }
        /// <summary>
        /// Bit 3 (mask 0x08) of byte 29 sets row 33.
        /// </summary>
        public void Carrega_Severidade_Falha_USB()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x08);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[33].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[33].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }
        /// <summary>
        /// Bit 4 (mask 0x10) of byte 29 sets row 34.
        /// </summary>
        public void Carrega_Severidade_Falha_Ether()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x10);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[34].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[34].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }
        /// <summary>
        /// Bit 6 (mask 0x40) of byte 29 sets row 35, the highest severity row index these methods
        /// write.
        /// </summary>
        public void Carrega_Severidade_Falha_RS485()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x40);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[35].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[35].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }
        public void Carrega_Severidade_Falha_USCC()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[29];
                AUX = Convert.ToDecimal(AuxByte & 0x20);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[32].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[32].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }
        public void Carrega_Severidade_Falha_Sens_Temp()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[31];
                AUX = Convert.ToDecimal(AuxByte & 0x80);

                if (AUX == 0)
                {
                    dataGridViewSeveri.Rows[33].Cells[1].Value = 0;
                }
                else
                {
                    dataGridViewSeveri.Rows[33].Cells[1].Value = 1;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }
        /// <summary>
        /// Buzzer flags use the same bit layout as severity. Bytes 46 to 49 mirror bytes 28 to 31
        /// row for row, while rows 9 to 16 come from byte 50. Here bit 0 (mask 0x01) of byte 46
        /// sets row 0.
        /// </summary>
        public void Carrega_Buzina_Falha_AC()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x01);

                if (AUX == 0)
                {
                    // Buzzer cells get the bools false or true, unlike the integers 0 or 1 written
                    // to dataGridViewSeveri.
                    dataGridViewBuzina.Rows[0].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[0].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 3 (mask 0x08) of byte 46 sets buzzer row 1, matching bit 3 of byte 28 for severity
        /// row 1. With byte 46 = 0x09, rows 0 and 1 both become true.
        /// </summary>
        public void Carrega_Buzina_Bat_descarga()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x08);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[1].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[1].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 1 (mask 0x02) of byte 46 sets buzzer row 2.
        /// </summary>
        public void Carrega_Buzina_Falha_1_UR()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x02);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[2].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[2].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 1 (mask 0x02) of byte 47 sets buzzer row 3, the only buzzer row from 0 to 8 not
        /// taken from byte 46.
        /// </summary>
        public void Carrega_Buzina_Falha_Mais_1_UR()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 0x02);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[3].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[3].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 7 (mask 0x80) of byte 46 sets buzzer row 4. A set bit gives AUX = 128, which becomes
        /// true.
        /// </summary>
        public void Carrega_Buzina_Falha_LVD1()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x80);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[4].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[4].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 6 (mask 0x40) of byte 46 sets buzzer row 5.
        /// </summary>
        public void Carrega_Buzina_Falha_LVD2()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x40);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[5].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[5].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 5 (mask 0x20) of byte 46 sets buzzer row 6.
        /// </summary>
        public void Carrega_Buzina_Falha_Prot_Ab()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x20);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[6].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[6].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 4 (mask 0x10) of byte 46 sets buzzer row 7.
        /// </summary>
        public void Carrega_Buzina_Falha_Tens_CC_Alta()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x10);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[7].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[7].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 2 (mask 0x04) of byte 46 sets buzzer row 8. With byte 46 = 0xFF, buzzer rows 0 to 8
        /// all become true except row 3, which depends on byte 47.
        /// </summary>
        public void Carrega_Buzina_Falha_Bat_Carga()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[46];
                AUX = Convert.ToDecimal(AuxByte & 0x04);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[8].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[8].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Buzzer rows 9 to 16 come from byte 50 with row = 9 + bit, the same order severity uses
        /// for byte 27. Here bit 0 (mask 0x01) sets row 9.
        /// </summary>
        public void Carrega_Buzina_Reserva_1()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x01);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[9].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[9].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 1 (mask 0x02) of byte 50 sets buzzer row 10.
        /// </summary>
        public void Carrega_Buzina_Reserva_2()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x02);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[10].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[10].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 2 (mask 0x04) of byte 50 sets buzzer row 11. With byte 50 = 0x05, rows 9 and 11
        /// become true and row 10 becomes false.
        /// </summary>
        public void Carrega_Buzina_Reserva_3()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x04);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[11].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[11].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 3 (mask 0x08) of byte 50 sets buzzer row 12.
        /// </summary>
        public void Carrega_Buzina_Reserva_4()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x08);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[12].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[12].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 4 (mask 0x10) of byte 50 sets buzzer row 13.
        /// </summary>
        public void Carrega_Buzina_Reserva_5()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x10);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[13].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[13].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 5 (mask 0x20) of byte 50 sets buzzer row 14.
        /// </summary>
        public void Carrega_Buzina_Reserva_6()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x20);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[14].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[14].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 6 (mask 0x40) of byte 50 sets buzzer row 15.
        /// </summary>
        public void Carrega_Buzina_Reserva_7()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x40);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[15].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[15].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Bit 7 (mask 0x80) of byte 50 sets buzzer row 16. A set bit gives 128, which maps to
        /// true.
        /// </summary>
        public void Carrega_Buzina_Reserva_8()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[50];
                AUX = Convert.ToDecimal(AuxByte & 0x80);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[16].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[16].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 7 (mask 0x80) of byte 47 sets buzzer row 17, matching bit 7 of byte 29 for severity
        /// row 17.
        /// </summary>
        public void Carrega_Buzina_Falha_Gr_vent_1()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 0x80);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[17].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[17].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 5 of byte 49 sets buzzer row 18; the mask 32 equals 0x20, the same bit severity
        /// reads from byte 31.
        /// </summary>
        public void Carrega_Buzina_Falha_Gr_vent_2()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                AUX = Convert.ToDecimal(AuxByte & 32);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[18].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[18].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 6 of byte 49 sets buzzer row 19; the mask 64 equals 0x40.
        /// </summary>
        public void Carrega_Buzina_Falha_Gr_vent_3()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                AUX = Convert.ToDecimal(AuxByte & 64);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[19].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[19].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 6 of byte 48 sets buzzer row 20; the mask 64 equals 0x40, mirroring bit 6 of byte 30
        /// for severity.
        /// </summary>
        public void Carrega_Buzina_Temp_Alta()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[48];
                AUX = Convert.ToDecimal(AuxByte & 64);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[20].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[20].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }


        /// <summary>
        /// Bit 5 of byte 48 sets buzzer row 21, the highest buzzer row these methods fill; the mask
        /// 32 equals 0x20. With byte 48 = 0x60, rows 20 and 21 both become true.
        /// </summary>
        public void Carrega_Buzina_Temp_Baixa()
        {
            try
            {
                AuxByte = Var_Global.INreportConfigUS[48];
                AUX = Convert.ToDecimal(AuxByte & 32);

                if (AUX == 0)
                {
                    dataGridViewBuzina.Rows[21].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewBuzina.Rows[21].Cells[1].Value = true;
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }
    }
}
