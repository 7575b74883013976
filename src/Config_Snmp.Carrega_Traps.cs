/*
 * Fills the second column of the traps grid with check states taken from single status bits of the
 * received Ethernet buffer, and turns the form's configuration controls on or off according to the
 * global password flag. Each Carrega_Trap method reads one byte of Var_Global.Ethernet_IN, at an
 * index from 38 to 42, and isolates one bit with a mask. It keeps the byte and the masked result
 * in the form's shared AuxByte and AUX_VL members, then writes true or false into a fixed row of
 * dataGridViewTraps. Together the 40 loaders cover rows 0 to 39 and use every bit of those five
 * bytes exactly once, so the buffer needs at least 43 bytes and the grid at least 40 rows.
 * Senha_OK uses the grid's Enabled state as the marker for the whole group of controls it
 * switches.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Timers;
using System.Resources;
using System.Reflection.Emit;

namespace Power_Control
{
    public partial class Config_Snmp : Form
    {
        #region Trap_Dspcc
        /// <summary>
        /// Row 0 mirrors bit 0x1 of byte 42. For example, a byte value of 0x09 masked with 0x1
        /// leaves 1, which is nonzero, so the cell becomes true.
        /// </summary>
        public void Carrega_Trap_Falha_AC()
        {
            // Every statement sits inside the try, so a short buffer or a grid with too few rows
            // is reported to the user and never propagates to the caller.
            try
            {
                // AuxByte and AUX_VL are form members written by every loader, so each call
                // overwrites what the previous one left. Within these loaders each value is
                // written before it is read, so nothing carries over from one call to the next.
                AuxByte = Var_Global.Ethernet_IN[42];
                // The mask leaves either 0 or the mask value itself, so here AUX_VL is 0 or 1; the
                // test below only tells zero from nonzero.
                AUX_VL = Convert.ToDecimal(AuxByte & 0x1);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[0].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[0].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                // An index past the end of the buffer, or past the grid's last row, throws before
                // the cell is written. The message box reports it and the method returns normally.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 1 takes bit 0x8 of byte 42, not the bit that follows row 0's bit. With a byte of
        /// 0x09, rows 0 and 1 both turn true; with 0x01, only row 0 does.
        /// </summary>
        public void Carrega_Trap_Bat_descarga()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[42];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x8);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[1].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[1].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 2 uses bit 0x2 of byte 42. Rows are not in bit order here: bits 0x1, 0x8 and 0x2 of
        /// byte 42 map to rows 0, 1 and 2. Any new row must be matched to its bit by hand.
        /// </summary>
        public void Carrega_Trap_Falha_1_UR()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[42];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x2);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[2].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[2].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 3 reads byte 41 (bit 0x2), although rows 2 and 4 on either side both read byte 42.
        /// If the grid's row order changes, every row index in these loaders must be updated to
        /// match.
        /// </summary>
        public void Carrega_Trap_Falha_Mais_1_UR()
        {
            try
            {
                // Each loader reads the buffer again instead of sharing one read. If Ethernet_IN
                // changes between calls, rows written by separate calls reflect the buffer at
                // different moments.
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x2);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[3].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[3].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 4 reflects the top bit 0x80 of byte 42. Masking a byte of 0xFF leaves 128, which is
        /// nonzero and makes the cell true.
        /// </summary>
        public void Carrega_Trap_Falha_LVD1()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[42];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x80);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[4].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[4].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 5 takes bit 0x40 of byte 42. A byte of 0xC0 sets rows 4 and 5 together, while 0x80
        /// sets only row 4.
        /// </summary>
        public void Carrega_Trap_Falha_LVD2()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[42];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x40);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[5].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[5].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 6 reads bit 0x20 of byte 42. It throws an index error, caught below, if the grid has
        /// fewer than seven rows.
        /// </summary>
        public void Carrega_Trap_Falha_Prot_Ab()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[42];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x20);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[6].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[6].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 7 reads bit 0x10 of byte 42. With that bit set the masked value is 16, and only the
        /// fact that it is nonzero matters.
        /// </summary>
        public void Carrega_Trap_Falha_Tens_CC_Alta()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[42];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x10);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[7].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[7].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 8 finishes byte 42 with bit 0x4. After this loader, all eight bits of byte 42 have a
        /// row: rows 0, 1, 2, 4, 5, 6, 7 and 8.
        /// </summary>
        public void Carrega_Trap_Falha_Bat_Carga()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[42];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x4);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[8].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[8].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Rows 9 to 16 take byte 38 in plain bit order, starting with bit 0x1 for row 9 and
        /// doubling the mask for each following row. A byte of 0x05 marks rows 9 and 11 true and
        /// the other six false.
        /// </summary>
        public void Carrega_Trap_Reserva_1()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x1);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[9].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[9].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 10 uses bit 0x2 of byte 38, the second step of the doubling sequence that starts at
        /// row 9.
        /// </summary>
        public void Carrega_Trap_Reserva_2()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x2);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[10].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[10].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 11 uses bit 0x4 of byte 38. A byte value of 0x04 makes this the only true row among
        /// 9 to 16.
        /// </summary>
        public void Carrega_Trap_Reserva_3()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x4);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[11].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[11].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 12 uses bit 0x8 of byte 38. The masked value is 8 when the bit is set and 0
        /// otherwise.
        /// </summary>
        public void Carrega_Trap_Reserva_4()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x8);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[12].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[12].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 13 uses bit 0x10 of byte 38. With 0x10 set, the masked value is 16 and the cell
        /// becomes true.
        /// </summary>
        public void Carrega_Trap_Reserva_5()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x10);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[13].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[13].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 14 uses bit 0x20 of byte 38. A byte of 0x1F leaves 0 after masking, so this row
        /// turns false.
        /// </summary>
        public void Carrega_Trap_Reserva_6()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x20);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[14].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[14].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 15 uses bit 0x40 of byte 38, one step before the top bit handled by row 16.
        /// </summary>
        public void Carrega_Trap_Reserva_7()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x40);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[15].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[15].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 16 takes the top bit 0x80 of byte 38 and ends that byte's run. Byte 38 is the lowest
        /// index any loader reads; bytes 0 to 37 are not touched here.
        /// </summary>
        public void Carrega_Trap_Reserva_8()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[38];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x80);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[16].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[16].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 17 reads bit 0x80 of byte 41. Rows 17 to 39 jump between bytes 39, 40 and 41 with no
        /// fixed order.
        /// </summary>
        public void Carrega_Trap_Falha_Gr_vent_1()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x80);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[17].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[17].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 18 reads bit 0x20 of byte 39. Its neighbour, row 19, reads the next higher bit of
        /// the same byte.
        /// </summary>
        public void Carrega_Trap_Falha_Gr_vent_2()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x20);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[18].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[18].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 19 reads bit 0x40 of byte 39. A byte of 0x60 sets rows 18 and 19 together.
        /// </summary>
        public void Carrega_Trap_Falha_Gr_vent_3()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x40);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[19].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[19].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 20 reads bit 0x40 of byte 40, the first of eight rows fed from that byte.
        /// </summary>
        public void Carrega_Trap_Temp_Alta()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x40);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[20].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[20].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 21 reads bit 0x20 of byte 40. With byte 40 at 0x60, rows 20 and 21 are both true.
        /// </summary>
        public void Carrega_Trap_Temp_Baixa()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x20);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[21].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[21].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 22 reads bit 0x4 of byte 40. A value of 0x04 masks to 4, which is nonzero, so the
        /// cell becomes true.
        /// </summary>
        public void Carrega_Trap_Falha_cont_1()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x4);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[22].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[22].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 23 reads bit 0x8 of byte 40. With byte 40 at 0x0C, rows 22 and 23 are both true.
        /// </summary>
        public void Carrega_Trap_Falha_cont_2()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x8);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[23].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[23].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 24 reads bit 0x2 of byte 40; row 25 below uses the bit just under it.
        /// </summary>
        public void Carrega_Trap_Major()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x2);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[24].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[24].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 25 reads bit 0x1 of byte 40, so every odd value of that byte turns this row true.
        /// </summary>
        public void Carrega_Trap_Minor()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x1);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[25].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[25].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 26 reads bit 0x2 of byte 39. With byte 39 at 0x03, rows 26 and 27 are both true.
        /// </summary>
        public void Carrega_Trap_Simet_Alto()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x2);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[26].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[26].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 27 reads bit 0x1 of byte 39. Any even value of that byte leaves this row false.
        /// </summary>
        public void Carrega_Trap_Simet_Baixo()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x1);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[27].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[27].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 28 reads bit 0x1 of byte 41. It is the lowest bit of that byte; the higher bits feed
        /// rows 3, 17 and 34 to 38.
        /// </summary>
        public void Carrega_Trap_Falha_Bat()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x1);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[28].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[28].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 29 reads the top bit 0x80 of byte 40. A byte of 0x7F leaves it false.
        /// </summary>
        public void Carrega_Trap_Teste_Bat()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x80);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[29].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[29].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 30 reads bit 0x4 of byte 39, placed two rows after byte 39's lower bits at rows 26
        /// and 27.
        /// </summary>
        public void Carrega_Trap_Flut_Alta()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x4);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[30].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[30].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 31 reads bit 0x8 of byte 39. With byte 39 at 0x0C, rows 30 and 31 are both true.
        /// </summary>
        public void Carrega_Trap_Flut_Baixa()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x8);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[31].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[31].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 32 reads bit 0x10 of byte 40 and finishes that byte; rows 20 to 25, 29 and 32 now
        /// cover all eight of its bits.
        /// </summary>
        public void Carrega_Trap_Manut()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[40];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x10);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[32].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[32].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 33 reads bit 0x10 of byte 39. It is the only row fed from the middle of that byte.
        /// </summary>
        public void Carrega_Trap_Del_Str()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x10);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[33].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[33].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 34 reads bit 0x4 of byte 41 and begins a run of five rows, 34 to 38, taken from that
        /// byte.
        /// </summary>
        public void Carrega_Trap_Falha_CAN()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x4);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[34].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[34].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 35 reads bit 0x8 of byte 41. With byte 41 at 0x0C, rows 34 and 35 are both true.
        /// </summary>
        public void Carrega_Trap_Falha_USB()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x8);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[35].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[35].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 36 reads bit 0x10 of byte 41. Its masked value is 16 when set.
        /// </summary>
        public void Carrega_Trap_Falha_Ether()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x10);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[36].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[36].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 37 reads bit 0x40 of byte 41, which comes before row 38's bit 0x20 in row order
        /// although it is the higher bit.
        /// </summary>
        public void Carrega_Trap_Falha_RS232()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x40);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[37].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[37].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 38 reads bit 0x20 of byte 41 and finishes that byte, together with rows 3, 17, 28
        /// and 34 to 37.
        /// </summary>
        public void Carrega_Trap_Falha_USCC()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[41];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x20);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[38].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[38].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Row 39 reads bit 0x80 of byte 39. It is the last grid row any loader writes, and it
        /// completes byte 39, so from here every bit of bytes 38 to 42 has exactly one row.
        /// </summary>
        public void Carrega_Trap_Falha_Sens_Temp()
        {
            try
            {
                AuxByte = Var_Global.Ethernet_IN[39];
                AUX_VL = Convert.ToDecimal(AuxByte & 0x80);
                if (AUX_VL == 0)
                {
                    dataGridViewTraps.Rows[39].Cells[1].Value = false;
                }
                else
                {
                    dataGridViewTraps.Rows[39].Cells[1].Value = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Enables or disables the trap grid, its panels and the apply and select or clear buttons
        /// as a group, following Var_Global.Senha_OK. Repeated calls with an unchanged flag do
        /// nothing.
        /// </summary>
        public void Senha_OK()
        {
            // A false flag locks the controls and a true flag unlocks them; no other state is
            // consulted.
            if (!Var_Global.Senha_OK)
            {
                // The grid's Enabled value is the only state checked. If code elsewhere enables or
                // disables one of the other eight controls on its own, this method will not bring
                // it back in line until the grid itself changes state.
                if(dataGridViewTraps.Enabled)
                {
                    // The nine assignments below must stay matched one for one with the block in
                    // the other branch, otherwise a control left out of one branch stays locked or
                    // unlocked permanently.
                    dataGridViewTraps.Enabled = false;
                    panelTraps.Enabled = false;
                    buttonSel_todos_trap.Enabled = false;
                    buttonLimp_todos_trap.Enabled = false;
                    buttonApl_traps.Enabled = false;
                    panelManager.Enabled = false;
                    buttonApl_snmp_mana.Enabled = false;
                    panelSime_mod.Enabled = false;
                    buttonApl_comun.Enabled = false;
                }
            }
            else
            {
                // Runs only when the grid is currently disabled, so a flag that is already true
                // leaves the controls as they are.
                if (!dataGridViewTraps.Enabled)
                {
                    // Re-enables exactly the controls that the locking branch disabled, in the
                    // same order.
                    dataGridViewTraps.Enabled = true;
                    panelTraps.Enabled = true;
                    buttonSel_todos_trap.Enabled = true;
                    buttonLimp_todos_trap.Enabled = true;
                    buttonApl_traps.Enabled = true;
                    panelManager.Enabled = true;
                    buttonApl_snmp_mana.Enabled = true;
                    panelSime_mod.Enabled = true;
                    buttonApl_comun.Enabled = true;
                }
            }
            
        }
        #endregion
    }
}
