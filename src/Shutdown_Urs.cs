/*
 * Lists up to 48 rectifier positions as grid rows, each with its serial number and a button whose
 * caption shows the shutdown state, and turns clicks on those buttons into bit changes in six
 * shared shutdown bytes. On load it checks a shared error flag, builds the two columns, fills the
 * grid through sixteen loader methods that each read three records from one global buffer, and
 * starts the 500 ms timer set in the designer. Each tick zeroes the serial-to-position table,
 * resets the shared row cursor Pos_grid, reruns the same sixteen loaders in the same order, and
 * then trims rows past the cursor. Positions whose serial reads zero get no row, so rows are
 * packed and the click handler finds a row's position by its serial through NumS_Pos, not by row
 * index. Closing the form writes different values into the same shared timing fields that load
 * set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Power_Control
{
    //* ----------------------------------------------------------------------------
    //*                                  Funções
    //* ----------------------------------------------------------------------------
    public partial class Shutdown_Urs : Form
    {
        /// <summary>
        /// Offset of the high serial byte of the record being read in the current buffer; each
        /// loader sets it to 2 and steps it by 16, so it takes 2, 18 and 34, and those three values
        /// also choose which NumS_Pos row is written.
        /// </summary>
        int Pos_H;
        /// <summary>
        /// Offset of the low serial byte, one past Pos_H (3, 19, 35); Pos_L + 6, that is 9, 25 or
        /// 41, is the byte whose 0x10 bit separates Shutdown ON from Shutdown OFF.
        /// </summary>
        int Pos_L;
        /// <summary>
        /// Next grid row to fill, shared by all sixteen loaders so their rows follow each other
        /// without gaps; it must be 0 before the first loader of a pass, and after the last one it
        /// equals the number of rows that pass filled, which Exclui_linhas uses as its cut point.
        /// </summary>
        int Pos_grid;
        /// <summary>
        /// Serial of the record being read, high byte times 256 plus low byte; zero marks an empty
        /// position that gets no row.
        /// </summary>
        decimal Num_S;

        /// <summary>
        /// Each row pairs a serial number (column 0) with its plant position 1 to 48 (column 1).
        /// Row index is position minus one, so rows 0 to 2 are filled by Carrega_URS_1_3, rows 3 to
        /// 5 by Carrega_URS_4_6, and so on. A position whose serial reads zero is never written, so
        /// its row stays zero after each refresh clears the table.
        /// </summary>
        int[,] NumS_Pos = new int[48,2];    // Nº do retificador com relação a Posição - Variável 1: NºSérie (0), 2: Posição (1)

        /// <summary>
        /// Only builds the designer controls; the grid gets its columns later in the Load handler,
        /// so a loader called before that would find no cells to write.
        /// </summary>
        public Shutdown_Urs()
        {
            InitializeComponent();
        }
        //* ----------------------------------------------------------------------------
        //*                    Criação da Tabela de Retificadores
        //* ----------------------------------------------------------------------------
        public void Cria_Tabela_Retificadores()
        {
            // The grid has no data source in this form, so DataPropertyName has no effect; rows
            // are inserted and filled by the loaders.
            DataGridViewTextBoxColumn NS = new DataGridViewTextBoxColumn();
            NS.DataPropertyName = "NS";
            NS.HeaderText = "N. Série";

            // A button cell shows its Value as the caption, so the status strings the loaders
            // write are both what the user reads and what the click handler compares.
            DataGridViewButtonColumn Comando = new DataGridViewButtonColumn();
            Comando.DataPropertyName = "Comd";
            Comando.HeaderText = "Comando";
            // Columns are reached by index right after adding, so NS must go in first to be index
            // 0, the serial cell used by every loader and by the click handler.
            dataGridViewURs.Columns.Add(NS);
            dataGridViewURs.Columns[0].Width = 140;
            // Read-only keeps the serial text from being edited; the click handler converts that
            // text back to an integer to search NumS_Pos, and with EditOnEnter set in the designer
            // an editable cell would open for typing as soon as it got focus.
            dataGridViewURs.Columns[0].ReadOnly = true;
            dataGridViewURs.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Added second, so it is index 1, the only column the click handler acts on.
            dataGridViewURs.Columns.Add(Comando);
            dataGridViewURs.Columns[1].Width = 120;
            dataGridViewURs.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewURs.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The tint follows row index, so it alternates by grid order and not by plant
            // position.
            dataGridViewURs.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            // Seleciona o idioma
            int idioma = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03));
            // The language code is the low two bits of configuration byte 26, so it is 0 to 3; a
            // byte of 0x06 gives 2 and English headers. Code 3 matches no branch and the headers
            // keep the Portuguese text set above. The same two bits pick the message language in
            // Load, the tick and the click handler.
            if (idioma == 0) // Portugues
            {
                NS.HeaderText = "N. Série";
                Comando.HeaderText = "Comando";
            }
            else if (idioma == 1) // Espanhol
            {
                // Code 1 sets the same text as code 0, so both show the Portuguese headers.
                NS.HeaderText = "N. Série";
                Comando.HeaderText = "Comando";
            }
            else if (idioma == 2) // inglês
            {
                // Code 2 is the only branch that changes the headers; the change shows on screen
                // because the grid holds these same column objects that were just added.
                NS.HeaderText = "Serial Number";
                Comando.HeaderText = "Command";
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 1 a 3
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_1_3()
        {
            // Offsets are reset on every call because they are fields, left at 50 and 51 by
            // whichever loader ran last; records in this buffer lie 16 bytes apart, starting at 2,
            // 18 and 34.
            Pos_H = 2; Pos_L = 3;
            // The try covers the whole loop, so an exception on one record, for example an index
            // past the buffer's end, skips the rest of this group; rows already written and
            // Pos_grid steps already taken remain, and the next loader still runs.
            try
            {
                for(int I = 1; I <= 3; I++)
                {
                    // The serial spans two bytes, high first: high 0x01 and low 0x2C give 1 * 256
                    // + 44 = 300.
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_1_3[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_1_3[Pos_L]);
                    // A zero serial means nothing is reported at this position: no row is used,
                    // Pos_grid does not move and NumS_Pos keeps the zero from the clear, so the
                    // next present rectifier takes this row.
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            // Pos_grid can reach Rows.Count but never pass it, since rows are only
                            // added here one at a time, so this insert always appends; rows from
                            // the previous pass are reused and overwritten. AllowUserToAddRows is
                            // off in the designer, so Rows.Count has no placeholder row. The empty
                            // string only seeds the serial cell, which is overwritten below.
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
                        if (Pos_H == 2)
                        {
							// Pos_H is 2 only for the first record, so this is position 1; the
							// mapping is needed because, once empty positions are skipped, the
							// grid row no longer tells the position.
							NumS_Pos[0,0] = Convert.ToInt32(Num_S);
							NumS_Pos[0,1] = 1;
						}
                        // Second record, Pos_H 18, is position 2; the third, Pos_H 34, is position
                        // 3.
                        if (Pos_H == 18)
                        {
							NumS_Pos[1,0] = Convert.ToInt32(Num_S);
							NumS_Pos[1,1] = 2;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[2,0] = Convert.ToInt32(Num_S);
							NumS_Pos[2,1] = 3;
						}
                        // Atualiza o grid
						dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
						// Verifica o status do Shutdown
						if (((Convert.ToInt16(Var_Global.INreportSysUR_1_3[Pos_H + 6])) & 0xEE) == 0)
						{
							// Reached only when the record's byte at Pos_H + 6 (8, 24 or 40) has
							// no bit outside 0x11, since mask 0xEE covers all the others; 0x10
							// passes, 0x02 goes to the outer else. Bit 0x10 of measurement byte 9
							// is shared by all 48 positions, so when it is set every row reads
							// Shutdown --.
							if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
							{
								// With both gates clear, bit 0x10 of the byte at Pos_L + 6 (9, 25
								// or 41) picks the caption: clear gives Shutdown ON, set gives
								// Shutdown OFF. The click handler matches these exact strings.
								if (((Convert.ToInt16(Var_Global.INreportSysUR_1_3[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								// Shutdown -- is the caption for both blocked cases; clicking it
								// only shows a message.
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            // Cell 1 is written on every path, so a reused row never keeps the
                            // caption from the previous pass.
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        // Advance only after a row is filled, which keeps rows packed.
                        Pos_grid++;
                    }
                    // Step to the next record whether or not this one was present; after three
                    // steps Pos_H is 50, which is why each loader resets it first.
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                // Shows the exception text and returns; Pos_grid keeps any rows this group already
                // filled.
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 4 a 6
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_4_6()
        {
            // Same record layout as the first group, read from the buffer for positions 4 to 6;
            // Pos_grid continues from wherever the previous loader left it.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    // For example, high 0x00 and low 0x7B give a serial of 123.
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_4_6[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_4_6[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            // Appends only when this pass has filled every existing row; otherwise
                            // the row left from the previous pass is overwritten.
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
                        if (Pos_H == 2)
						{
							// Position 4; in the click handler it maps to bit 0x08 of SD_UR_1_8,
							// and positions 5 and 6 to 0x10 and 0x20.
							NumS_Pos[3,0] = Convert.ToInt32(Num_S);
							NumS_Pos[3,1] = 4;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[4,0] = Convert.ToInt32(Num_S);
							NumS_Pos[4,1] = 5;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[5,0] = Convert.ToInt32(Num_S);
							NumS_Pos[5,1] = 6;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_4_6[Pos_H + 6])) & 0xEE) == 0)
                        {
                            // Same gates as every loader: measurement byte 9 is one byte for the
                            // whole plant, read again for each record.
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_4_6[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        // If positions 1 to 3 were all empty, this group's first rectifier still
                        // lands in row 0.
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 7 a 9
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_7_9()
        {
            // Positions 7 to 9; this group crosses a shutdown byte boundary in the click handler.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_7_9[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_7_9[Pos_L]);
                    // A zero serial here leaves its NumS_Pos row at zero, so that position cannot
                    // be matched by a click.
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Position 7 maps to bit 0x40 of SD_UR_1_8 and position 8 to 0x80.
							NumS_Pos[6,0] = Convert.ToInt32(Num_S);
							NumS_Pos[6,1] = 7;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[7,0] = Convert.ToInt32(Num_S);
							NumS_Pos[7,1] = 8;
						}
						if (Pos_H == 34)
						{
							// Position 9 is the first to fall in the second byte, SD_UR_9_16, at
							// bit 0x01.
							NumS_Pos[8,0] = Convert.ToInt32(Num_S);
							NumS_Pos[8,1] = 9;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_7_9[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_7_9[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        // Pos_grid now counts every row filled so far across groups 1 to 3.
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 10 a 12
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_10_12()
        {
            // Positions 10 to 12, read from their own buffer with the same offsets.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_10_12[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_10_12[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 10, 11 and 12 map to bits 0x02, 0x04 and 0x08 of
							// SD_UR_9_16.
							NumS_Pos[9,0] = Convert.ToInt32(Num_S);
							NumS_Pos[9,1] = 10;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[10,0] = Convert.ToInt32(Num_S);
							NumS_Pos[10,1] = 11;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[11,0] = Convert.ToInt32(Num_S);
							NumS_Pos[11,1] = 12;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_10_12[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_10_12[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        // Skipped positions do not advance Pos_grid, so row index and position
                        // drift apart here too.
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 13 a 15
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_13_15()
        {
            // Positions 13 to 15.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_13_15[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_13_15[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 13, 14 and 15 map to bits 0x10, 0x20 and 0x40 of
							// SD_UR_9_16.
							NumS_Pos[12,0] = Convert.ToInt32(Num_S);
							NumS_Pos[12,1] = 13;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[13,0] = Convert.ToInt32(Num_S);
							NumS_Pos[13,1] = 14;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[14,0] = Convert.ToInt32(Num_S);
							NumS_Pos[14,1] = 15;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_13_15[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								// Bit 0x10 clear gives Shutdown ON, set gives Shutdown OFF, as in
								// every loader.
								if (((Convert.ToInt16(Var_Global.INreportSysUR_13_15[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 16 a 18
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_16_18()
        {
            // Positions 16 to 18; like 7 to 9, this group crosses a shutdown byte boundary.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_16_18[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_16_18[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Position 16 is the last bit of SD_UR_9_16, mask 0x80.
							NumS_Pos[15,0] = Convert.ToInt32(Num_S);
							NumS_Pos[15,1] = 16;
						}
						if (Pos_H == 18)
						{
							// Positions 17 and 18 start SD_UR_17_24 at bits 0x01 and 0x02.
							NumS_Pos[16,0] = Convert.ToInt32(Num_S);
							NumS_Pos[16,1] = 17;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[17,0] = Convert.ToInt32(Num_S);
							NumS_Pos[17,1] = 18;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_16_18[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_16_18[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 19 a 21
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_19_21()
        {
            // Positions 19 to 21.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_19_21[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_19_21[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 19, 20 and 21 map to bits 0x04, 0x08 and 0x10 of
							// SD_UR_17_24.
							NumS_Pos[18,0] = Convert.ToInt32(Num_S);
							NumS_Pos[18,1] = 19;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[19,0] = Convert.ToInt32(Num_S);
							NumS_Pos[19,1] = 20;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[20,0] = Convert.ToInt32(Num_S);
							NumS_Pos[20,1] = 21;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_19_21[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_19_21[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        // With, say, only positions 2 and 20 present, position 20 sits in row 1.
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 22 a 24
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_22_24()
        {
            // Positions 22 to 24, which close out the third shutdown byte.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_22_24[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_22_24[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
                        if (Pos_H == 2)
						{
							// Positions 22, 23 and 24 map to bits 0x20, 0x40 and 0x80 of
							// SD_UR_17_24.
							NumS_Pos[21,0] = Convert.ToInt32(Num_S);
							NumS_Pos[21,1] = 22;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[22,0] = Convert.ToInt32(Num_S);
							NumS_Pos[22,1] = 23;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[23,0] = Convert.ToInt32(Num_S);
							NumS_Pos[23,1] = 24;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_22_24[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_22_24[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 25 a 27
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_25_27()
        {
            // Positions 25 to 27.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_25_27[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_25_27[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 25, 26 and 27 map to bits 0x01, 0x02 and 0x04 of
							// SD_UR_25_32.
							NumS_Pos[24,0] = Convert.ToInt32(Num_S);
							NumS_Pos[24,1] = 25;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[25,0] = Convert.ToInt32(Num_S);
							NumS_Pos[25,1] = 26;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[26,0] = Convert.ToInt32(Num_S);
							NumS_Pos[26,1] = 27;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_25_27[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_25_27[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 28 a 30
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_28_30()
        {
            // Positions 28 to 30.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_28_30[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_28_30[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 28, 29 and 30 map to bits 0x08, 0x10 and 0x20 of
							// SD_UR_25_32.
							NumS_Pos[27,0] = Convert.ToInt32(Num_S);
							NumS_Pos[27,1] = 28;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[28,0] = Convert.ToInt32(Num_S);
							NumS_Pos[28,1] = 29;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[29,0] = Convert.ToInt32(Num_S);
							NumS_Pos[29,1] = 30;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_28_30[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_28_30[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 31 a 33
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_31_33()
        {
            // Positions 31 to 33; this group crosses from SD_UR_25_32 into SD_UR_33_40.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_31_33[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_31_33[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 31 and 32 map to bits 0x40 and 0x80 of SD_UR_25_32.
							NumS_Pos[30,0] = Convert.ToInt32(Num_S);
							NumS_Pos[30,1] = 31;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[31,0] = Convert.ToInt32(Num_S);
							NumS_Pos[31,1] = 32;
						}
						if (Pos_H == 34)
						{
							// Position 33 maps to bit 0x01 of SD_UR_33_40.
							NumS_Pos[32,0] = Convert.ToInt32(Num_S);
							NumS_Pos[32,1] = 33;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_31_33[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_31_33[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 34 a 36
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_34_36()
        {
            // Positions 34 to 36.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_34_36[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_34_36[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 34, 35 and 36 map to bits 0x02, 0x04 and 0x08 of
							// SD_UR_33_40.
							NumS_Pos[33,0] = Convert.ToInt32(Num_S);
							NumS_Pos[33,1] = 34;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[34,0] = Convert.ToInt32(Num_S);
							NumS_Pos[34,1] = 35;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[35,0] = Convert.ToInt32(Num_S);
							NumS_Pos[35,1] = 36;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_34_36[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_34_36[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 37 a 39
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_37_39()
        {
            // Positions 37 to 39.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_37_39[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_37_39[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 37, 38 and 39 map to bits 0x10, 0x20 and 0x40 of
							// SD_UR_33_40.
							NumS_Pos[36,0] = Convert.ToInt32(Num_S);
							NumS_Pos[36,1] = 37;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[37,0] = Convert.ToInt32(Num_S);
							NumS_Pos[37,1] = 38;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[38,0] = Convert.ToInt32(Num_S);
							NumS_Pos[38,1] = 39;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_37_39[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_37_39[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 40 a 42
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_40_42()
        {
            // Positions 40 to 42; the last group that crosses a shutdown byte boundary.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_40_42[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_40_42[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Position 40 maps to bit 0x80 of SD_UR_33_40; positions 41 and 42 map
							// to 0x01 and 0x02 of SD_UR_41_48.
							NumS_Pos[39,0] = Convert.ToInt32(Num_S);
							NumS_Pos[39,1] = 40;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[40,0] = Convert.ToInt32(Num_S);
							NumS_Pos[40,1] = 41;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[41,0] = Convert.ToInt32(Num_S);
							NumS_Pos[41,1] = 42;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_40_42[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_40_42[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 43 a 45
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_43_45()
        {
            // Positions 43 to 45.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_43_45[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_43_45[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 43, 44 and 45 map to bits 0x04, 0x08 and 0x10 of
							// SD_UR_41_48.
							NumS_Pos[42,0] = Convert.ToInt32(Num_S);
							NumS_Pos[42,1] = 43;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[43,0] = Convert.ToInt32(Num_S);
							NumS_Pos[43,1] = 44;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[44,0] = Convert.ToInt32(Num_S);
							NumS_Pos[44,1] = 45;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_43_45[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_43_45[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                            Carrega URS 46 a 48
        //* ----------------------------------------------------------------------------
        public void Carrega_URS_46_48()
        {
            // Positions 46 to 48, the last loader of a pass; after it Pos_grid holds the final row
            // count.
            Pos_H = 2; Pos_L = 3;
            try
            {
                for (int I = 1; I <= 3; I++)
                {
                    Num_S = (Convert.ToDecimal((Convert.ToDecimal(Var_Global.INreportSysUR_46_48[Pos_H])) * 256)) + Convert.ToDecimal(Var_Global.INreportSysUR_46_48[Pos_L]);
                    if (Num_S > 0)
                    {
                        // Verifica números de linhas do Grid para não inserir em cima de outras linhas
                        if (Pos_grid >= Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                        {
                            dataGridViewURs.Rows.Insert(Pos_grid, "");
                        }
                        // Verifica a posição e relaciona a Posição com o número do retificador
						if (Pos_H == 2)
						{
							// Positions 46, 47 and 48 map to bits 0x20, 0x40 and 0x80 of
							// SD_UR_41_48; row 47 is the last NumS_Pos row.
							NumS_Pos[45,0] = Convert.ToInt32(Num_S);
							NumS_Pos[45,1] = 46;
						}
						if (Pos_H == 18)
						{
							NumS_Pos[46,0] = Convert.ToInt32(Num_S);
							NumS_Pos[46,1] = 47;
						}
						if (Pos_H == 34)
						{
							NumS_Pos[47,0] = Convert.ToInt32(Num_S);
							NumS_Pos[47,1] = 48;
						}
                        // Atualiza o grid
                        dataGridViewURs.Rows[Pos_grid].Cells[0].Value = Convert.ToString(Num_S);
                        // Verifica o status do Shutdown
                        if (((Convert.ToInt16(Var_Global.INreportSysUR_46_48[Pos_H + 6])) & 0xEE) == 0)
                        {
                            if (((Convert.ToInt16(Var_Global.INreportSysMeasure[9])) & 0x10) == 0)
                            {
								if (((Convert.ToInt16(Var_Global.INreportSysUR_46_48[Pos_L + 6])) & 0x10) == 0)
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown ON";
								}
								else
								{
									dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown OFF";
								}
							}
							else
							{
								dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
							}
						}
                        else
                        {
                            dataGridViewURs.Rows[Pos_grid].Cells[1].Value = "Shutdown --";
                        }
                        // With all 48 positions present, Pos_grid ends at 48.
                        Pos_grid++;
                    }
                    Pos_H += 16;
                    Pos_L += 16;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        //* ----------------------------------------------------------------------------
        //*                      Exclui linhas desnecessárias
        //* ----------------------------------------------------------------------------
        public void Exclui_linhas()
        {
            // Called after the last loader of a pass, when Pos_grid counts the rows filled; rows
            // beyond that held rectifiers that reported a serial on an earlier pass but not on
            // this one.
            try
            {
                // Equal counts mean nothing to remove; Pos_grid cannot exceed the count, because
                // the loaders append a row whenever they reach it.
                if (Pos_grid < Convert.ToInt16(dataGridViewURs.Rows.Count))        // Numero de linhas do Grid
                {
                    // Removes from the last row downward so each RemoveAt index stays valid; with
                    // 5 rows and Pos_grid 3, rows 4 and then 3 go, leaving 0 to 2.
                    for (int I = Convert.ToInt16(dataGridViewURs.Rows.Count) - 1; I >= Pos_grid; I--)
                    {
                        dataGridViewURs.Rows.RemoveAt(I);
                    }
                }
            }
            catch (Exception erro)
            {
                // Rows not yet removed stay until the next tick tries again.
                MessageBox.Show(erro.Message);
            }
        }
        
        //* ----------------------------------------------------------------------------
        //*                           Carrega Form
        //* ----------------------------------------------------------------------------
        private void Shutdown_Urs_Load(object sender, EventArgs e)
        {
            // ErroLoad is a shared flag, checked again on every tick; a nonzero value here closes
            // the form before any grid work.
            if (Var_Global.ErroLoad == 0)
            {
                // FormClosed writes 1, 10 and 300 into these same shared fields, so they hold
                // different values while this form is open.
                Var_Global.Ver_Buff_URs = 0;
				Var_Global.Val_Est_TimerBuff = 10;
				Var_Global.Val_Est_TimerAtua = 400;
                // Columns must exist before the loaders write Cells[0] and Cells[1].
                Cria_Tabela_Retificadores();
                // The grid starts empty and NumS_Pos starts zeroed from its initializer, so unlike
                // the tick this pass needs no clear and no Exclui_linhas.
                Pos_grid = 0;
                // Loaders run in position order so rows appear sorted by position, with empty
                // positions skipped.
                Carrega_URS_1_3();
				Carrega_URS_4_6();
                Carrega_URS_7_9();
                Carrega_URS_10_12();
				Carrega_URS_13_15();
                Carrega_URS_16_18();
				Carrega_URS_19_21();
                Carrega_URS_22_24();
				Carrega_URS_25_27();
                Carrega_URS_28_30();
				Carrega_URS_31_33();
                Carrega_URS_34_36();
				Carrega_URS_37_39();
                Carrega_URS_40_42();
				Carrega_URS_43_45();
                Carrega_URS_46_48();
                // Habilita Timer
                timerSt_Urs.Enabled = true;
            }
            else
            {
                // Desabilita Timer
                timerSt_Urs.Enabled = false;
                // The timer was stopped just above, since a message box keeps pumping messages and
                // a running timer would keep ticking behind it; the same two language bits as the
                // column headers pick the text.
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                Close();
            }
        }
        //* ----------------------------------------------------------------------------
        //*                          Fecha Form
        //* ----------------------------------------------------------------------------
        private void Shutdown_Urs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the Load settings: Ver_Buff_URs goes from 0 to 1 and Val_Est_TimerAtua from
            // 400 to 300, while Val_Est_TimerBuff stays 10.
            Var_Global.Ver_Buff_URs = 1;
			Var_Global.Val_Est_TimerBuff = 10;
			Var_Global.Val_Est_TimerAtua = 300;
        }
        //* ----------------------------------------------------------------------------
        //*                        Atualiza Shutdown URs
        //* ----------------------------------------------------------------------------
        private void timerSt_Urs_Tick(object sender, EventArgs e)
        {
            // A Windows Forms timer raises Tick on the UI thread, so the click handler never runs
            // while NumS_Pos is half rebuilt.
            if(Var_Global.ErroLoad == 0)
            {
                // Each pass restarts at row 0 and overwrites rows in place; rows are inserted only
                // when more rectifiers report than on the last pass.
                Pos_grid = 0;
                // Zeroes all 96 entries, serials and positions alike, so a position that reads
                // zero on this pass keeps no stale serial for a click to match.
                Array.Clear(NumS_Pos, 0, NumS_Pos.Length);
                // Same fixed order as in Load; Pos_grid carries over from one call to the next.
                Carrega_URS_1_3();
				Carrega_URS_4_6();
                Carrega_URS_7_9();
                Carrega_URS_10_12();
				Carrega_URS_13_15();
                Carrega_URS_16_18();
				Carrega_URS_19_21();
                Carrega_URS_22_24();
				Carrega_URS_25_27();
                Carrega_URS_28_30();
				Carrega_URS_31_33();
                Carrega_URS_34_36();
				Carrega_URS_37_39();
                Carrega_URS_40_42();
				Carrega_URS_43_45();
                Carrega_URS_46_48();
                // Must come last, since only after every loader has run is Pos_grid the final row
                // count; with 10 rows last pass and 8 rectifiers now, rows 8 and 9 are removed.
                Exclui_linhas();
            }
            else
            {
                // Desabilita Timer
                timerSt_Urs.Enabled = false;
                // The timer is already stopped, so no further tick runs while this box is open;
                // this path uses Msg_Erro where Load uses Msg_Config_Erro, both with the language
                // bits.
                MessageBox.Show(Func_msg.Msg_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                Close();
            }
        }
        //* ----------------------------------------------------------------------------
        //*                        RUN Botões do Grid
        //* ----------------------------------------------------------------------------
        private void dataGridViewURs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the button column; RowIndex is -1 for a header click, which has no row
            // to read.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                // Acts on the caption written by the most recent refresh, not on a fresh read of
                // the buffers.
                if (Convert.ToString(dataGridViewURs.Rows[e.RowIndex].Cells[1].Value) == "Shutdown ON")
                {
                    // Finds the position by serial because grid rows are packed; the first
                    // NumS_Pos entry with a matching serial wins.
                    for (int I = 0; I < 48; I++)
                    {
						// The serial cell holds the text from Convert.ToString(Num_S), so
						// converting it back gives the integer stored in NumS_Pos.
						if (Convert.ToInt32(dataGridViewURs.Rows[e.RowIndex].Cells[0].Value) == Convert.ToInt32(NumS_Pos[I,0]))
                        {
                           	// Position p sets bit (p - 1) % 8 of shutdown byte (p - 1) / 8;
                           	// position 11 gives SD_UR_9_16, bit 2, mask 0x04. OR sets only that
                           	// bit, so the other seven positions in the byte are unchanged, and
                           	// setting it twice has no further effect.
                           	if (NumS_Pos[I,1] == 1)
                            {
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x01);
                            }
                            else if (NumS_Pos[I,1] == 2)
                            {
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x02);
                            }
							else if (NumS_Pos[I,1] == 3)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x04);
                            }
							else if (NumS_Pos[I,1] == 4)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x08);
                            }
							else if (NumS_Pos[I,1] == 5)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x10);
                            }
							else if (NumS_Pos[I,1] == 6)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x20);
                            }
							else if (NumS_Pos[I,1] == 7)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x40);
                            }
							else if (NumS_Pos[I,1] == 8)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 | 0x80);
                            }

							else if (NumS_Pos[I,1] == 9)
							{
                                // Position 9 starts the second byte at bit 0.
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x01);
                            }
							else if (NumS_Pos[I,1] == 10)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x02);
                            }
							else if (NumS_Pos[I,1] == 11)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x04);
                            }
							else if (NumS_Pos[I,1] == 12)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x08);
                            }
							else if (NumS_Pos[I,1] == 13)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x10);
                            }
							else if (NumS_Pos[I,1] == 14)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x20);
                            }
							else if (NumS_Pos[I,1] == 15)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x40);
                            }
							else if (NumS_Pos[I,1] == 16)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 | 0x80);
                            }

							else if (NumS_Pos[I,1] == 17)
							{
                                // Position 17 starts the third byte at bit 0.
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x01);
                            }
							else if (NumS_Pos[I,1] == 18)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x02);
                            }
							else if (NumS_Pos[I,1] == 19)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x04);
                            }
							else if (NumS_Pos[I,1] == 20)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x08);
                            }
							else if (NumS_Pos[I,1] == 21)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x10);
                            }
							else if (NumS_Pos[I,1] == 22)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x20);
                            }
							else if (NumS_Pos[I,1] == 23)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x40);
                            }
							else if (NumS_Pos[I,1] == 24)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 | 0x80);
                            }
							
							else if (NumS_Pos[I,1] == 25)
							{
                                // Position 25 starts the fourth byte at bit 0.
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x01);
                            }
							else if (NumS_Pos[I,1] == 26)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x02);
                            }
							else if (NumS_Pos[I,1] == 27)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x04);
                            }
							else if (NumS_Pos[I,1] == 28)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x08);
                            }
							else if (NumS_Pos[I,1] == 29)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x10);
                            }
							else if (NumS_Pos[I,1] == 30)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x20);
                            }
							else if (NumS_Pos[I,1] == 31)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x40);
                            }
							else if (NumS_Pos[I,1] == 32)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 | 0x80);
                            }
							
							else if (NumS_Pos[I,1] == 33)
							{
                                // Position 33 starts the fifth byte at bit 0.
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x01);
                            }
							else if (NumS_Pos[I,1] == 34)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x02);
                            }
							else if (NumS_Pos[I,1] == 35)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x04);
                            }
							else if (NumS_Pos[I,1] == 36)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x08);
                            }
							else if (NumS_Pos[I,1] == 37)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x10);
                            }
							else if (NumS_Pos[I,1] == 38)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x20);
                            }
							else if (NumS_Pos[I,1] == 39)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x40);
                            }
							else if (NumS_Pos[I,1] == 40)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 | 0x80);
                            }
							
							else if (NumS_Pos[I,1] == 41)
							{
                                // Position 41 starts the sixth byte at bit 0.
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x01);
                            }
							else if (NumS_Pos[I,1] == 42)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x02);
                            }
							else if (NumS_Pos[I,1] == 43)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x04);
                            }
							else if (NumS_Pos[I,1] == 44)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x08);
                            }
							else if (NumS_Pos[I,1] == 45)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x10);
                            }
							else if (NumS_Pos[I,1] == 46)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x20);
                            }
							else if (NumS_Pos[I,1] == 47)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x40);
                            }
							else if (NumS_Pos[I,1] == 48)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 | 0x80);
                            }

                            I = 48;
                        }
                    }
                }   
                else if (Convert.ToString(dataGridViewURs.Rows[e.RowIndex].Cells[1].Value) == "Shutdown OFF")
                {
                    // Same search by serial as the ON branch.
                    for (int I = 0; I < 48; I++)
                    {
						if (Convert.ToInt32(dataGridViewURs.Rows[e.RowIndex].Cells[0].Value) == Convert.ToInt32(NumS_Pos[I,0]))
                        {
                           	// Clears the position's bit with the complement mask; position 11
                           	// gives SD_UR_9_16 & 0xFB, turning 0x0F into 0x0B and leaving the
                           	// other bits alone.
                           	if (NumS_Pos[I,1] == 1)
                            {
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0xFE);
                            }
                            else if (NumS_Pos[I,1] == 2)
                            {
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0xFD);
                            }
							else if (NumS_Pos[I,1] == 3)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0xFB);
                            }
							else if (NumS_Pos[I,1] == 4)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0xF7);
                            }
							else if (NumS_Pos[I,1] == 5)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0xEF);
                            }
							else if (NumS_Pos[I,1] == 6)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0xDF);
                            }
							else if (NumS_Pos[I,1] == 7)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0xBF);
                            }
							else if (NumS_Pos[I,1] == 8)
							{
                                Var_Global.SD_UR_1_8 = Convert.ToByte(Var_Global.SD_UR_1_8 & 0x7F);
                            }

							else if (NumS_Pos[I,1] == 9)
							{
                                // Position 9 clears bit 0 of the second byte.
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0xFE);
                            }
							else if (NumS_Pos[I,1] == 10)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0xFD);
                            }
							else if (NumS_Pos[I,1] == 11)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0xFB);
                            }
							else if (NumS_Pos[I,1] == 12)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0xF7);
                            }
							else if (NumS_Pos[I,1] == 13)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0xEF);
                            }
							else if (NumS_Pos[I,1] == 14)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0xDF);
                            }
							else if (NumS_Pos[I,1] == 15)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0xBF);
                            }
							else if (NumS_Pos[I,1] == 16)
							{
                                Var_Global.SD_UR_9_16 = Convert.ToByte(Var_Global.SD_UR_9_16 & 0x7F);
                            }

							else if (NumS_Pos[I,1] == 17)
							{
                                // Position 17 clears bit 0 of the third byte.
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0xFE);
                            }
							else if (NumS_Pos[I,1] == 18)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0xFD);
                            }
							else if (NumS_Pos[I,1] == 19)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0xFB);
                            }
							else if (NumS_Pos[I,1] == 20)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0xF7);
                            }
							else if (NumS_Pos[I,1] == 21)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0xEF);
                            }
							else if (NumS_Pos[I,1] == 22)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0xDF);
                            }
							else if (NumS_Pos[I,1] == 23)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0xBF);
                            }
							else if (NumS_Pos[I,1] == 24)
							{
                                Var_Global.SD_UR_17_24 = Convert.ToByte(Var_Global.SD_UR_17_24 & 0x7F);
                            }
							
							else if (NumS_Pos[I,1] == 25)
							{
                                // Position 25 clears bit 0 of the fourth byte.
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0xFE);
                            }
							else if (NumS_Pos[I,1] == 26)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0xFD);
                            }
							else if (NumS_Pos[I,1] == 27)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0xFB);
                            }
							else if (NumS_Pos[I,1] == 28)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0xF7);
                            }
							else if (NumS_Pos[I,1] == 29)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0xEF);
                            }
							else if (NumS_Pos[I,1] == 30)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0xDF);
                            }
							else if (NumS_Pos[I,1] == 31)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0xBF);
                            }
							else if (NumS_Pos[I,1] == 32)
							{
                                Var_Global.SD_UR_25_32 = Convert.ToByte(Var_Global.SD_UR_25_32 & 0x7F);
                            }
							
							else if (NumS_Pos[I,1] == 33)
							{
                                // Position 33 clears bit 0 of the fifth byte.
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0xFE);
                            }
							else if (NumS_Pos[I,1] == 34)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0xFD);
                            }
							else if (NumS_Pos[I,1] == 35)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0xFB);
                            }
							else if (NumS_Pos[I,1] == 36)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0xF7);
                            }
							else if (NumS_Pos[I,1] == 37)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0xEF);
                            }
							else if (NumS_Pos[I,1] == 38)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0xDF);
                            }
							else if (NumS_Pos[I,1] == 39)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0xBF);
                            }
							else if (NumS_Pos[I,1] == 40)
							{
                                Var_Global.SD_UR_33_40 = Convert.ToByte(Var_Global.SD_UR_33_40 & 0x7F);
                            }
							
							else if (NumS_Pos[I,1] == 41)
							{
                                // Position 41 clears bit 0 of the sixth byte.
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0xFE);
                            }
							else if (NumS_Pos[I,1] == 42)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0xFD);
                            }
							else if (NumS_Pos[I,1] == 43)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0xFB);
                            }
							else if (NumS_Pos[I,1] == 44)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0xF7);
                            }
							else if (NumS_Pos[I,1] == 45)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0xEF);
                            }
							else if (NumS_Pos[I,1] == 46)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0xDF);
                            }
							else if (NumS_Pos[I,1] == 47)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0xBF);
                            }
							else if (NumS_Pos[I,1] == 48)
							{
                                Var_Global.SD_UR_41_48 = Convert.ToByte(Var_Global.SD_UR_41_48 & 0x7F);
                            }

                            // Same early exit as the ON branch.
                            I = 48;
                        }
                    }
                }
                else
                {
                    // Any other caption, such as Shutdown --, changes no bits and only shows a
                    // message in the configured language.
                    MessageBox.Show(Func_msg.Msg_Shutdown(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
            }
        }
    }
}
