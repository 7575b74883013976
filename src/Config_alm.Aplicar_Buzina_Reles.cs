/*
 * Turns the ticks in two alarm-configuration grids into packed bit fields and places them in
 * shared global report buffers. The buzzer handler reads 38 check cells from one grid column, plus
 * a combo box, into six bytes. It writes them at offsets 46 to 50 and 52 of both the outgoing
 * report and the stored configuration copy, with code 48 in byte 1. The relay handler reads a
 * 40-row by 9-column grid into a 65-byte array, one 6-byte block per column, and copies bytes 2 to
 * 64 into the relay configuration and the outgoing report, with code 50. Both write only when
 * Var_Global.ErroLoad is zero; otherwise they show an error and close the form.
 */
using System.Windows.Forms;
using ZedGraph;
using System;
/* ======================================== Funcoes de alarmes ======================================= */
namespace Power_Control
{
	public partial class Config_alm : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Each grid row maps to one bit of one of five bytes, not in row order, so changing the
		/// grid's row order or count means editing the matching bit here. Rows 0 to 37 must exist
		/// in the grid, or the row indexer throws and the catch below shows the message.
		/// </summary>
		private void buttonApl_buz_Click(object sender, global::System.EventArgs e)
		{
			// b through b5 all start at zero, so every clearing branch below leaves its bit at 0
			// and only ticked rows add bits; b6 holds the combo-box value.
			byte b = 0;
			byte b2 = 0;
			byte b3 = 0;
			byte b4 = 0;
			byte b5 = 0;
			byte b6 = 0;
			try
			{
				// Convert.ToBoolean returns false for a null cell value, so an untouched check
				// cell counts as unticked. The mask -2 is ~1 as an int and clears only bit 0x01;
				// the same pattern follows throughout, e.g. -9 clears 8 and -129 clears 128.
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[0].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 1);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -2);
				}
				// b collects rows 0, 1, 2 and 4 to 8 as bits 1, 8, 2, 128, 64, 32, 16 and 4
				// respectively; e.g. ticking only rows 0 and 4 gives b = 1 | 128 = 129.
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[1].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 8);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -9);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[2].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 2);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -3);
				}
				// Row 3 goes to b2, bit 2, breaking the run of rows that fill b.
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[3].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 2);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -3);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[4].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 128);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -129);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[5].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 64);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -65);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[6].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 32);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -33);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[7].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 16);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -17);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[8].Cells[1].Value))
				{
					b = global::System.Convert.ToByte(b | 4);
				}
				else
				{
					b = global::System.Convert.ToByte((int)b & -5);
				}
				// Rows 9 to 16 fill b5 in order, row 9 as bit 1 up to row 16 as bit 128; ticking
				// only rows 9 and 11 gives b5 = 1 | 4 = 5.
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[9].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 1);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -2);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[10].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 2);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -3);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[11].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 4);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -5);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[12].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 8);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -9);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[13].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 16);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -17);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[14].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 32);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -33);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[15].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 64);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -65);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[16].Cells[1].Value))
				{
					b5 = global::System.Convert.ToByte(b5 | 128);
				}
				else
				{
					b5 = global::System.Convert.ToByte((int)b5 & -129);
				}
				// From here the rows scatter: b2 takes rows 3, 17, 26 and 32 to 36, and b4 takes
				// rows 18, 19, 24, 25, 28, 29, 31 and 37.
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[17].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 128);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -129);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[18].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 32);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -33);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[19].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 64);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -65);
				}
				// b3 takes rows 20, 21, 22, 23, 27 and 30 as bits 64, 32, 4, 8, 128 and 16; no row
				// sets bits 1 or 2 of b3, so they are always 0 in the result.
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[20].Cells[1].Value))
				{
					b3 = global::System.Convert.ToByte(b3 | 64);
				}
				else
				{
					b3 = global::System.Convert.ToByte((int)b3 & -65);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[21].Cells[1].Value))
				{
					b3 = global::System.Convert.ToByte(b3 | 32);
				}
				else
				{
					b3 = global::System.Convert.ToByte((int)b3 & -33);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[22].Cells[1].Value))
				{
					b3 = global::System.Convert.ToByte(b3 | 4);
				}
				else
				{
					b3 = global::System.Convert.ToByte((int)b3 & -5);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[23].Cells[1].Value))
				{
					b3 = global::System.Convert.ToByte(b3 | 8);
				}
				else
				{
					b3 = global::System.Convert.ToByte((int)b3 & -9);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[24].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 2);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -3);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[25].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 1);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -2);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[26].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 1);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -2);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[27].Cells[1].Value))
				{
					b3 = global::System.Convert.ToByte(b3 | 128);
				}
				else
				{
					b3 = global::System.Convert.ToByte((int)b3 & -129);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[28].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 4);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -5);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[29].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 8);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -9);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[30].Cells[1].Value))
				{
					b3 = global::System.Convert.ToByte(b3 | 16);
				}
				else
				{
					b3 = global::System.Convert.ToByte((int)b3 & -17);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[31].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 16);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -17);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[32].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 4);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -5);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[33].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 8);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -9);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[34].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 16);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -17);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[35].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 64);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -65);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[36].Cells[1].Value))
				{
					b2 = global::System.Convert.ToByte(b2 | 32);
				}
				else
				{
					b2 = global::System.Convert.ToByte((int)b2 & -33);
				}
				if (global::System.Convert.ToBoolean(this.dataGridViewBuzina.Rows[37].Cells[1].Value))
				{
					b4 = global::System.Convert.ToByte(b4 | 128);
				}
				else
				{
					b4 = global::System.Convert.ToByte((int)b4 & -129);
				}
				// The first combo entry stands for zero, compared by reference to the item object.
				// Any other selection is parsed from its text as a byte, so text outside 0 to 255
				// or not a number throws into the catch, and a null selection throws on ToString.
				if (this.comboBoxTemp_buz.SelectedItem == this.comboBoxTemp_buz.Items[0])
				{
					b6 = 0;
				}
				else
				{
					b6 = global::System.Convert.ToByte(this.comboBoxTemp_buz.SelectedItem.ToString());
				}
				// Every value above is computed before this point, so an exception while reading
				// the grid or combo leaves all global buffers as they were.
				if (Var_Global.ErroLoad == 0)
				{
					// The outgoing report starts as a full copy of the 65-byte stored
					// configuration, so every byte this handler does not set, including byte 51,
					// keeps its stored value.
					for (int i = 0; i < 65; i++)
					{
						Var_Global.OUTreport00[i] = Var_Global.INreportConfigUS[i];
					}
					// Code 48 is stored both in the shared InOUTcontrol and in byte 1 of the
					// report, replacing the copied byte; the relay handler uses 50 in the same
					// place.
					Var_Global.InOUTcontrol = 48;
					Var_Global.OUTreport00[1] = global::System.Convert.ToByte(Var_Global.InOUTcontrol);
					// Offsets 46 to 50 take the five bit-field bytes in order and 52 takes the
					// combo value; the array needs at least 65 elements for the copy loop above.
					Var_Global.OUTreport00[46] = b;
					Var_Global.OUTreport00[47] = b2;
					Var_Global.OUTreport00[48] = b3;
					Var_Global.OUTreport00[49] = b4;
					Var_Global.OUTreport00[50] = b5;
					Var_Global.OUTreport00[52] = b6;
					// Writing the same bytes into INreportConfigUS keeps the stored configuration
					// equal to the report, so a later press starts its copy from the updated
					// values.
					Var_Global.INreportConfigUS[46] = b;
					Var_Global.INreportConfigUS[47] = b2;
					Var_Global.INreportConfigUS[48] = b3;
					Var_Global.INreportConfigUS[49] = b4;
					Var_Global.INreportConfigUS[50] = b5;
					Var_Global.INreportConfigUS[52] = b6;
					// The message is chosen by the low two bits of stored byte 26, a value from 0
					// to 3; e.g. a byte of 0x06 gives 6 & 3 = 2.
					MessageBox.Show(Func_msg.Msg_Config_OK(global::System.Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
				else
				{
					// On a load error nothing is written; the form closes after the message is
					// dismissed.
					MessageBox.Show(Func_msg.Msg_Config_Erro(global::System.Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					base.Close();
				}
			}
			catch (global::System.Exception ex)
			{
				// Missing rows, unconvertible cells and bad combo text all end here; only the
				// exception text is shown and the form stays open.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Each grid column 1 to 9 owns a 6-byte block of a fresh 65-byte array starting at index 2
		/// + 6 × (column − 1), and each row sets one bit at a fixed offset inside every block. The
		/// grid needs at least 40 rows and 10 columns, or the indexer throws into the catch.
		/// </summary>
		private void buttonApl_reles_Click(object sender, global::System.EventArgs e)
		{
			// num is the running array index; each loop resets it to the start index for its row's
			// offset and steps it by 6 per column.
			int num = 0;
			// A fresh zeroed array means the relay bytes are rebuilt from the grid alone rather
			// than edited from stored values, and clearing branches leave bits at 0.
			byte[] array = new byte[65];
			try
			{
				// Offset 0 of each block (start index 2) takes rows 0, 1, 2 and 4 to 8, with the
				// same bit layout the buzzer handler uses for b.
				num = 2;
				// Trace: column i = 3 with start 2 reaches array[2 + 6 × 2] = array[14]; column 9
				// reaches array[50].
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[0].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 1);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -2);
					}
					// Adding 6 moves to the same offset in the next column's block.
					num += 6;
				}
				num = 2;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[1].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 8);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -9);
					}
					num += 6;
				}
				num = 2;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[2].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 2);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -3);
					}
					num += 6;
				}
				// Row 3 uses offset 1 of each block (start index 3), bit 2.
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[3].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 2);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -3);
					}
					num += 6;
				}
				num = 2;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[4].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 128);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -129);
					}
					num += 6;
				}
				num = 2;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[5].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 64);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -65);
					}
					num += 6;
				}
				num = 2;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[6].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 32);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -33);
					}
					num += 6;
				}
				num = 2;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[7].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 16);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -17);
					}
					num += 6;
				}
				num = 2;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[8].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 4);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -5);
					}
					num += 6;
				}
				// Rows 9 to 16 fill offset 4 (start index 6) from bit 1 to bit 128; for column 9
				// this gives index 6 + 48 = 54, the highest index any loop writes.
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[9].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 1);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -2);
					}
					num += 6;
				}
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[10].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 2);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -3);
					}
					num += 6;
				}
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[11].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 4);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -5);
					}
					num += 6;
				}
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[12].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 8);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -9);
					}
					num += 6;
				}
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[13].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 16);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -17);
					}
					num += 6;
				}
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[14].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 32);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -33);
					}
					num += 6;
				}
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[15].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 64);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -65);
					}
					num += 6;
				}
				num = 6;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[16].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 128);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -129);
					}
					num += 6;
				}
				// Offset 1 also collects rows 17, 28 and 34 to 38; offset 2 (start 4) gets rows 20
				// to 25, 29 and 32; offset 3 (start 5) gets rows 18, 19, 26, 27, 30, 31, 33 and
				// 39. Offset 5 of every block (indices 7, 13, … 55) and indices above 55 are never
				// set and stay 0.
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[17].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 128);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -129);
					}
					num += 6;
				}
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[18].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 32);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -33);
					}
					num += 6;
				}
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[19].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 64);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -65);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[20].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 64);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -65);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[21].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 32);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -33);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[22].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 4);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -5);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[23].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 8);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -9);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[24].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 2);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -3);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[25].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 1);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -2);
					}
					num += 6;
				}
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[26].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 2);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -3);
					}
					num += 6;
				}
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[27].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 1);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -2);
					}
					num += 6;
				}
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[28].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 1);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -2);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[29].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 128);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -129);
					}
					num += 6;
				}
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[30].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 4);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -5);
					}
					num += 6;
				}
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[31].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 8);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -9);
					}
					num += 6;
				}
				num = 4;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[32].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 16);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -17);
					}
					num += 6;
				}
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[33].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 16);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -17);
					}
					num += 6;
				}
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[34].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 4);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -5);
					}
					num += 6;
				}
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[35].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 8);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -9);
					}
					num += 6;
				}
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[36].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 16);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -17);
					}
					num += 6;
				}
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[37].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 64);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -65);
					}
					num += 6;
				}
				num = 3;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[38].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 32);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -33);
					}
					num += 6;
				}
				// Row 39, the last one read, is why the grid must hold 40 rows.
				num = 5;
				for (int i = 1; i <= 9; i++)
				{
					if (global::System.Convert.ToBoolean(this.dataGridViewReles.Rows[39].Cells[i].Value))
					{
						array[num] = global::System.Convert.ToByte((int)array[num] | 128);
					}
					else
					{
						array[num] = global::System.Convert.ToByte((int)array[num] & -129);
					}
					num += 6;
				}
				// As in the buzzer handler, every value is built before this check, so an
				// exception leaves the shared buffers untouched.
				if (Var_Global.ErroLoad == 0)
				{
					// Bytes 2 to 64 replace the stored relay configuration wholesale, including
					// the always-zero offset-5 bytes and indices 56 to 64, and the same values go
					// into the outgoing report; bytes 0 and 1 of INreportConfigRelay are not
					// written.
					for (int i = 2; i < 65; i++)
					{
						Var_Global.INreportConfigRelay[i] = array[i];
						Var_Global.OUTreport00[i] = Var_Global.INreportConfigRelay[i];
					}
					// Code 50 goes into byte 1. Byte 0 of OUTreport00 is not set here and keeps
					// whatever it already held, because this handler does not first copy a stored
					// configuration into the report.
					Var_Global.InOUTcontrol = 50;
					Var_Global.OUTreport00[1] = global::System.Convert.ToByte(Var_Global.InOUTcontrol);
					// The message still keys on the low two bits of byte 26 of INreportConfigUS,
					// not of the relay configuration.
					MessageBox.Show(Func_msg.Msg_Config_OK(global::System.Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
				else
				{
					// On a load error neither relay buffer is written and the form closes after
					// the message.
					MessageBox.Show(Func_msg.Msg_Config_Erro(global::System.Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					base.Close();
				}
			}
			catch (global::System.Exception ex)
			{
				// Index or conversion errors from the grid end here with only the exception text
				// shown; the form stays open.
				MessageBox.Show(ex.Message);
			}
		}
	}
}
/* ======================================== Fim funcoes de alarmes ==================================== */
