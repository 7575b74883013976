/*
 * Shows and edits two battery test tables, a fixed standard one and a user-editable one, each held
 * as a byte buffer in Var_Global: 18 bytes of description, then 4-byte entries of big-endian
 * minutes and current in tenths, ended by a zero minutes word. On load the form sets up an EEPROM
 * read in Var_Global, and a timer polls Var_Global.InOUTcontrol until it reaches 0, then decodes
 * both buffers into the grids. Apply validates a grid, packs it into
 * Var_Global.OUTreportConfigEEPROM, sets the block counts and write address, and a second timer
 * polls for completion. Export and import move the same packed bytes through a text file with one
 * encrypted line per byte. Var_Global.INreportConfigUS[26] & 3 picks Portuguese, Spanish or
 * English texts throughout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.IO;

namespace Power_Control
{

	/// <summary>
	/// Window with two tabs. The standard tab stays read-only unless the device returns no usable
	/// rows. The configurable tab lets the user add, remove and edit rows. Both tabs share
	/// Ponteiro, Apl and the global transfer buffers. The form is disabled while a load or write is
	/// pending, which keeps the user from starting another.
	/// </summary>
	public class Tabela_bat : Form
	{
		/// <summary>
		/// Byte count packed by the last Pres_carr_Buff or Pres_carr_Buff_MELVENIA call. It is 4
		/// per row on success and 0 for an empty grid. After a bad cell it is negative, since the
		/// catch sets -100 and the trailing += 4 leaves -96. Callers go on only when it is above 0.
		/// </summary>
		private int Ponteiro;

		/// <summary>
		/// Which write timerGrava_Tab_Tick is waiting for: 0 none, 1 the configurable table, 2 the
		/// standard table. It decides which progress bar and buttons are restored when the write
		/// ends.
		/// </summary>
		private int Apl;

		/// <summary>
		/// Scratch string for the 16-byte description; it is emptied after each use so the next
		/// read does not append to the old text.
		/// </summary>
		private string Tex_Tab;

		/// <summary>
		/// End-of-test voltage text passed to the constructor; it is shown with a " V" suffix in
		/// both tabs.
		/// </summary>
		private string Tens_F;

		/// <summary>
		/// Row last clicked in the configurable grid, or -1 before any click. Add inserts after it
		/// and remove deletes it; it is not updated when rows move.
		/// </summary>
		private int Posi_Linha;

		private DataGridView dataGridViewTab_Bat_Pad;

		private TabControl tabControlTab_Bat;

		private TabPage tabPageTab_melvenia;

		private TabPage tabPageTab_config;

		private Button buttonApl_Config_Tab;

		#pragma warning disable 0169
/// <summary>
/// Load progress bar on the standard tab, also reused during a standard-table write; the timers
/// step it up to its maximum of 22.
/// </summary>
private ProgressBar progressBarCar_tab;

#pragma warning restore 0169
#pragma warning disable 0169
/// <summary>
/// Polls the EEPROM read started in Tabela_bat_Load.
/// </summary>
private Timer timerCarr_tab;

#pragma warning restore 0169
#pragma warning disable 0169
private DataGridView dataGridViewTab_Bat_Conf;

#pragma warning restore 0169
#pragma warning disable 0169
private TextBox textBoxTab_conf;

#pragma warning restore 0169
#pragma warning disable 0169
private Label label45;

#pragma warning restore 0169
		#pragma warning disable 0169
private Label label1;

#pragma warning restore 0169
		/// <summary>
		/// Description of the standard table; it becomes editable only when timerCarr_tab finds no
		/// usable standard rows.
		/// </summary>
		private TextBox textBoxTab_melvenia;

		private Button buttonAdd_linha;

		private Button buttonRem_linha;

		private TextBox textBoxTenFin;

		#pragma warning disable 0169
private Label label2;

#pragma warning restore 0169
		#pragma warning disable 0169
private Label label3;

#pragma warning restore 0169
		private TextBox textBoxTens_fim1;

		#pragma warning disable 0169
/// <summary>
/// Polls a table write started by either Apply button, every 300 ms.
/// </summary>
private Timer timerGrava_Tab;

#pragma warning restore 0169
		#pragma warning disable 0169
private ProgressBar progressBarGrava;

#pragma warning restore 0169
		#pragma warning disable 0169
private Button buttonExport_tab;

#pragma warning restore 0169
		/// <summary>
		/// Characters rejected in a current cell, filled by Char_nao_permitido_Corre. Among codes 0
		/// to 255, only the comma and the digits 0 to 9 are left out, so those are the characters
		/// that pass.
		/// </summary>
		private char[] trim_Cor;

		/// <summary>
		/// Characters rejected in a minutes cell, filled by Char_nao_permitido_Temp. Among codes 0
		/// to 255, only the digits 0 to 9 are absent, so minutes take digits only.
		/// </summary>
		private char[] trim_Temp;

		#pragma warning disable 0169
private Label lblCryptProvider;

#pragma warning restore 0169
		#pragma warning disable 0169
private ComboBox comboBoxCryptProvider;

#pragma warning restore 0169
		/// <summary>
		/// Hidden box whose text is the key given to every Crypt built for export and import; the
		/// provider comes from the hidden comboBoxCryptProvider.
		/// </summary>
		private TextBox textBoxCryptKey;

		#pragma warning disable 0169
private Label lblKey;

#pragma warning restore 0169
		/// <summary>
		/// Scratch copy of the configurable grid used for renumbering. It has 58 rows, matching the
		/// add limit in buttonAdd_linha_Click, and 3 columns.
		/// </summary>
		private string[,] Tab_Config;

		private Button buttonImport_Tab;

		private Button buttonApl_Tab_Melvenia;

		private Button buttonImport_Tab_melvenia;

		private Button buttonExport_Tab_Melvenia;

		#pragma warning disable 0169
private IContainer components;

#pragma warning restore 0169
		/// <summary>
		/// Only stores the voltage text and sizes the work arrays. The grids, character sets and
		/// device read are set up in Tabela_bat_Load, after InitializeComponent has created the
		/// controls.
		/// </summary>
		public Tabela_bat(string Tens_fim)
		{
			Ponteiro = 0;
			Apl = 0;
			Tex_Tab = "";
			Posi_Linha = -1;
			trim_Cor = new char[245];
			trim_Temp = new char[256];
			Tab_Config = new string[58, 3];
			Tens_F = Tens_fim;
			InitializeComponent();
		}

		/// <summary>
		/// Indexes 0 to 47 get codes 0 to 47, and indexes 48 to 245 get codes 58 to 255, skipping
		/// the ten digit codes 48 to 57. Must run before any minutes cell is checked, or the array
		/// holds only zero characters.
		/// </summary>
		public void Char_nao_permitido_Temp()
		{
			int i = 0;
			while (i <= 47)
			{
				trim_Temp[i] = Convert.ToChar(i);
				i++;
			}
			for (i = 48; i <= 245; i++)
			{
				trim_Temp[i] = Convert.ToChar(i + 10);
			}
		}

		/// <summary>
		/// Stores codes 0 to 43, then 45 to 47, then 58 to 255, skipping code 44 (the comma) and
		/// the digits 48 to 57. The last write is index 244, the final slot of the 245-element
		/// array.
		/// </summary>
		public void Char_nao_permitido_Corre()
		{
			int i = 0;
			while (i <= 43)
			{
				trim_Cor[i] = Convert.ToChar(i);
				i++;
			}
			for (i = 44; i <= 46; i++)
			{
				trim_Cor[i] = Convert.ToChar(i + 1);
			}
			for (i = 47; i <= 244; i++)
			{
				trim_Cor[i] = Convert.ToChar(i + 11);
			}
		}

		/// <summary>
		/// Adds the three columns of the standard grid, all read-only and unsortable, with
		/// alternate rows shaded. Headers are set after the columns are added. When the language
		/// value is 3, no branch matches and no header text is set.
		/// </summary>
		public void Cria_Tabela_Bat_MELVENIA()
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.DataPropertyName = "Posi";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.DataPropertyName = "Minuto";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.DataPropertyName = "Corrente";
			dataGridViewTab_Bat_Pad.Columns.Add(dataGridViewTextBoxColumn);
			dataGridViewTab_Bat_Pad.Columns[0].Width = 65;
			dataGridViewTab_Bat_Pad.Columns[0].ReadOnly = true;
			dataGridViewTab_Bat_Pad.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTab_Bat_Pad.Columns.Add(dataGridViewTextBoxColumn2);
			dataGridViewTab_Bat_Pad.Columns[1].Width = 100;
			dataGridViewTab_Bat_Pad.Columns[1].ReadOnly = true;
			dataGridViewTab_Bat_Pad.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTab_Bat_Pad.Columns.Add(dataGridViewTextBoxColumn3);
			dataGridViewTab_Bat_Pad.Columns[2].Width = 100;
			dataGridViewTab_Bat_Pad.Columns[2].ReadOnly = true;
			dataGridViewTab_Bat_Pad.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTab_Bat_Pad.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
			// The low two bits of byte 26 of the device configuration choose the language: 0
			// Portuguese, 1 Spanish, 2 English. The same expression picks the message language in
			// every Func_msg call in this form.
			int num = Convert.ToInt16(Convert.ToByte((int)Var_Global.INreportConfigUS[26] & 3));
			if (num == 0)
			{
				dataGridViewTextBoxColumn.HeaderText = "Posição";
				dataGridViewTextBoxColumn2.HeaderText = "Minuto(s)";
				dataGridViewTextBoxColumn3.HeaderText = "Corrente";
			}
			else if (num == 1)
			{
				dataGridViewTextBoxColumn.HeaderText = "Posición";
				dataGridViewTextBoxColumn2.HeaderText = "Minuto(s)";
				dataGridViewTextBoxColumn3.HeaderText = "Corriente";
			}
			else if (num == 2)
			{
				dataGridViewTextBoxColumn.HeaderText = "Position";
				dataGridViewTextBoxColumn2.HeaderText = "Minute(s)";
				dataGridViewTextBoxColumn3.HeaderText = "Current";
			}
		}

		/// <summary>
		/// Decodes INtab_Bat_MELVENIA into grid rows. Each entry is a big-endian minutes word
		/// followed by a big-endian current word in tenths. Example: bytes 00 78 00 FF become 120
		/// minutes and 25.5. Reading stops at the first entry whose minutes are 0. It also stops
		/// once the offset comes within 6 bytes of the buffer end. The grid must be empty
		/// beforehand, because rows are inserted from index 0.
		/// </summary>
		public void Carrega_Tabela_MELVENIA()
		{
			int num = 0;
			// Entries start right after the 18-byte description block.
			int num2 = 18;
			checked
			{
				while (num2 < Var_Global.INtab_Bat_MELVENIA.Length - 6)
				{
					int num3 = Convert.ToInt32(Convert.ToInt32(Var_Global.INtab_Bat_MELVENIA[num2] * 256) + Convert.ToInt32(Var_Global.INtab_Bat_MELVENIA[num2 + 1]));
					if (num3 != 0)
					{
						// Insert with a single value fills only column 0, with the 1-based
						// position; the minutes and current cells are set just after.
						dataGridViewTab_Bat_Pad.Rows.Insert(num, (object)Convert.ToString(num + 1));
						dataGridViewTab_Bat_Pad.Rows[num].Cells[1].Value = Convert.ToString(Var_Global.INtab_Bat_MELVENIA[num2] * 256 + Var_Global.INtab_Bat_MELVENIA[num2 + 1]);
						dataGridViewTab_Bat_Pad.Rows[num].Cells[2].Value = Convert.ToString(Convert.ToDecimal((int)Var_Global.INtab_Bat_MELVENIA[num2 + 2] * 256 + Var_Global.INtab_Bat_MELVENIA[num2 + 3]) / Convert.ToDecimal(10));
						num++;
						num2 += 4;
					}
					else
					{
						num2 = Var_Global.INtab_Bat_MELVENIA.Length;
					}
				}
			}
		}

		/// <summary>
		/// Reads bytes 0 to 15 of the standard buffer, one character each, into the description
		/// box. Bytes 16 and 17 of the 18-byte header are not shown.
		/// </summary>
		public void Carrega_Nome_Tab_MELVENIA()
		{
			for (int i = 0; i < 16; i = checked(i + 1))
			{
				Tex_Tab += Convert.ToString(Convert.ToChar(Var_Global.INtab_Bat_MELVENIA[i]));
			}
			textBoxTab_melvenia.Text = Tex_Tab;
			Tex_Tab = "";
		}

		/// <summary>
		/// Same layout as Cria_Tabela_Bat_MELVENIA, except the minutes and current columns are
		/// editable.
		/// </summary>
		public void Cria_Tabela_Bat_Config()
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.DataPropertyName = "Posi";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.DataPropertyName = "Minuto";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.DataPropertyName = "Corrente";
			dataGridViewTab_Bat_Conf.Columns.Add(dataGridViewTextBoxColumn);
			dataGridViewTab_Bat_Conf.Columns[0].Width = 65;
			dataGridViewTab_Bat_Conf.Columns[0].ReadOnly = true;
			dataGridViewTab_Bat_Conf.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTab_Bat_Conf.Columns.Add(dataGridViewTextBoxColumn2);
			dataGridViewTab_Bat_Conf.Columns[1].Width = 100;
			dataGridViewTab_Bat_Conf.Columns[1].ReadOnly = false;
			dataGridViewTab_Bat_Conf.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTab_Bat_Conf.Columns.Add(dataGridViewTextBoxColumn3);
			dataGridViewTab_Bat_Conf.Columns[2].Width = 100;
			dataGridViewTab_Bat_Conf.Columns[2].ReadOnly = false;
			dataGridViewTab_Bat_Conf.Columns[2].DefaultCellStyle.Format.GetEnumerator();
			dataGridViewTab_Bat_Conf.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTab_Bat_Conf.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
			int num = Convert.ToInt16(Convert.ToByte((int)Var_Global.INreportConfigUS[26] & 3));
			if (num == 0)
			{
				dataGridViewTextBoxColumn.HeaderText = "Posição";
				dataGridViewTextBoxColumn2.HeaderText = "Minuto(s)";
				dataGridViewTextBoxColumn3.HeaderText = "Corrente";
			}
			else if (num == 1)
			{
				dataGridViewTextBoxColumn.HeaderText = "Posición";
				dataGridViewTextBoxColumn2.HeaderText = "Minuto(s)";
				dataGridViewTextBoxColumn3.HeaderText = "Corriente";
			}
			else if (num == 2)
			{
				dataGridViewTextBoxColumn.HeaderText = "Position";
				dataGridViewTextBoxColumn2.HeaderText = "Minute(s)";
				dataGridViewTextBoxColumn3.HeaderText = "Current";
			}
		}

		/// <summary>
		/// Same decoding as Carrega_Tabela_MELVENIA, applied to INtab_Bat_Config and the editable
		/// grid.
		/// </summary>
		public void Carrega_Tabela_Bat_Config()
		{
			int num = 0;
			int num2 = 18;
			checked
			{
				while (num2 < Var_Global.INtab_Bat_Config.Length - 6)
				{
					int num3 = Convert.ToInt32(Convert.ToInt32(Var_Global.INtab_Bat_Config[num2] * 256) + Convert.ToInt32(Var_Global.INtab_Bat_Config[num2 + 1]));
					if (num3 != 0)
					{
						dataGridViewTab_Bat_Conf.Rows.Insert(num, (object)Convert.ToString(num + 1));
						dataGridViewTab_Bat_Conf.Rows[num].Cells[1].Value = Convert.ToString(Var_Global.INtab_Bat_Config[num2] * 256 + Var_Global.INtab_Bat_Config[num2 + 1]);
						dataGridViewTab_Bat_Conf.Rows[num].Cells[2].Value = Convert.ToString(Convert.ToDecimal((int)Var_Global.INtab_Bat_Config[num2 + 2] * 256 + Var_Global.INtab_Bat_Config[num2 + 3]) / Convert.ToDecimal(10));
						num++;
						num2 += 4;
					}
					else
					{
						num2 = Var_Global.INtab_Bat_Config.Length;
					}
				}
			}
		}

		/// <summary>
		/// Reads the first 16 bytes of the configurable buffer into its description box;
		/// Pres_carr_Buff writes that box back into the same bytes.
		/// </summary>
		public void Carrega_Nome_Tab_Conf()
		{
			for (int i = 0; i < 16; i = checked(i + 1))
			{
				Tex_Tab += Convert.ToString(Convert.ToChar(Var_Global.INtab_Bat_Config[i]));
			}
			textBoxTab_conf.Text = Tex_Tab;
			Tex_Tab = "";
		}

		/// <summary>
		/// Checks the cells of the standard grid. Minutes must be whole numbers from 1 to 10000.
		/// Current must lie from 0 to 6500 and is rounded to one decimal. A bad cell is blanked
		/// after a message, and empty cells are skipped. A blank cell then makes
		/// Pres_carr_Buff_MELVENIA fail, so the table cannot be sent or exported.
		/// </summary>
		public void Veri_Edit_tab_Melvenia()
		{
			for (int i = 0; i < dataGridViewTab_Bat_Pad.Rows.Count; i = checked(i + 1))
			{
				// Column 0 holds the row number, so checking starts at column 1.
				for (int j = 1; j < dataGridViewTab_Bat_Pad.ColumnCount; j = checked(j + 1))
				{
					string text = Convert.ToString(dataGridViewTab_Bat_Pad.Rows[i].Cells[j].Value);
					if (!(text != ""))
					{
						continue;
					}
					if (j == 1)
					{
						// Any character found in trim_Temp, meaning anything but a digit, blanks
						// the value. The blank then fails the range test below and shows the
						// message.
						if (text.IndexOfAny(trim_Temp) >= 0)
						{
							text = "";
						}
						if (text == "" || Convert.ToInt32(text) <= 0 || Convert.ToInt32(text) > 10000)
						{
							MessageBox.Show(Func_msg.Msg_Temp_Tab_Bat(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							text = "";
						}
						dataGridViewTab_Bat_Pad.Rows[i].Cells[j].Value = text;
					}
					// After column 1 is handled, only column 2 goes on to the current check.
					if (j != 2)
					{
						continue;
					}
					if (text.IndexOfAny(trim_Cor) >= 0)
					{
						text = "";
					}
					try
					{
						if (text != "")
						{
							// Math.Round rounds a midpoint to the even digit, so 12.25 becomes
							// 12.2 and 12.35 becomes 12.4. The rounded text is what gets written
							// back to the cell.
							text = Convert.ToString(Math.Round(Convert.ToDecimal(text), 1));
						}
						if (text == "" || Convert.ToDecimal(text) < Convert.ToDecimal(0) || Convert.ToDecimal(text) > Convert.ToDecimal(6500))
						{
							MessageBox.Show(Func_msg.Msg_Corr_Tab_Bat(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							text = "";
						}
						dataGridViewTab_Bat_Pad.Rows[i].Cells[j].Value = text;
					}
					catch
					{
						// Text made only of allowed characters that still cannot be parsed as a
						// decimal throws and lands here. The cell is blanked and the current
						// message shown.
						dataGridViewTab_Bat_Pad.Rows[i].Cells[j].Value = "";
						MessageBox.Show(Func_msg.Msg_Corr_Tab_Bat(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					}
				}
			}
		}

		/// <summary>
		/// Same checks as Veri_Edit_tab_Melvenia, applied to the editable grid. It runs on every
		/// change of the current cell, so a bad value is caught as soon as the user leaves the
		/// cell.
		/// </summary>
		public void Veri_Edit_tab()
		{
			for (int i = 0; i < dataGridViewTab_Bat_Conf.Rows.Count; i = checked(i + 1))
			{
				for (int j = 1; j < dataGridViewTab_Bat_Conf.ColumnCount; j = checked(j + 1))
				{
					string text = Convert.ToString(dataGridViewTab_Bat_Conf.Rows[i].Cells[j].Value);
					if (!(text != ""))
					{
						continue;
					}
					if (j == 1)
					{
						if (text.IndexOfAny(trim_Temp) >= 0)
						{
							text = "";
						}
						// Leading zeros are stripped before the length test, so 000120 passes as
						// 120. Six or more significant digits are rejected before Convert.ToInt32
						// sees them.
						if (text == "" || text.TrimStart('0').Length > 5 || Convert.ToInt32(text) <= 0 || Convert.ToInt32(text) > 10000)
						{
							MessageBox.Show(Func_msg.Msg_Temp_Tab_Bat(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							text = "";
						}
						dataGridViewTab_Bat_Conf.Rows[i].Cells[j].Value = text;
					}
					if (j != 2)
					{
						continue;
					}
					// Only a comma or digits survive this test.
					if (text.IndexOfAny(trim_Cor) >= 0)
					{
						text = "";
					}
					try
					{
						if (text != "")
						{
							text = Convert.ToString(Math.Round(Convert.ToDecimal(text), 1));
						}
						if (text == "" || Convert.ToDecimal(text) < Convert.ToDecimal(0) || Convert.ToDecimal(text) > Convert.ToDecimal(6500))
						{
							MessageBox.Show(Func_msg.Msg_Corr_Tab_Bat(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							text = "";
						}
						dataGridViewTab_Bat_Conf.Rows[i].Cells[j].Value = text;
					}
					catch
					{
						dataGridViewTab_Bat_Conf.Rows[i].Cells[j].Value = "";
						MessageBox.Show(Func_msg.Msg_Corr_Tab_Bat(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					}
				}
			}
		}

		/// <summary>
		/// Rewrites column 0 as 1, 2, 3 after an insert or removal. It copies every cell into
		/// Tab_Config, renumbers, and writes all cells back, so null cells of a new row come back
		/// as empty strings. It relies on the grid holding at most 58 rows, the height of
		/// Tab_Config.
		/// </summary>
		public void Ajus_Pos_Tab_Config()
		{
			for (int i = 0; i < dataGridViewTab_Bat_Conf.Rows.Count; i = checked(i + 1))
			{
				for (int j = 0; j < dataGridViewTab_Bat_Conf.ColumnCount; j = checked(j + 1))
				{
					Tab_Config[i, j] = Convert.ToString(dataGridViewTab_Bat_Conf.Rows[i].Cells[j].Value);
				}
			}
			for (int i = 0; i < dataGridViewTab_Bat_Conf.Rows.Count; i = checked(i + 1))
			{
				Tab_Config[i, 0] = Convert.ToString(checked(i + 1));
			}
			for (int i = 0; i < dataGridViewTab_Bat_Conf.Rows.Count; i = checked(i + 1))
			{
				for (int j = 0; j < dataGridViewTab_Bat_Conf.ColumnCount; j = checked(j + 1))
				{
					dataGridViewTab_Bat_Conf.Rows[i].Cells[j].Value = Tab_Config[i, j];
				}
			}
		}

		/// <summary>
		/// Zeros the whole standard buffer so stale entries cannot follow a shorter table; the
		/// decoder treats a zero minutes word as the end.
		/// </summary>
		public void Apaga_Buffer_Tab_MELVENIA()
		{
			for (int i = 0; i < Var_Global.INtab_Bat_MELVENIA.Length; i = checked(i + 1))
			{
				Var_Global.INtab_Bat_MELVENIA[i] = Convert.ToByte(0);
			}
		}

		/// <summary>
		/// Same as Apaga_Buffer_Tab_MELVENIA for the configurable buffer.
		/// </summary>
		public void Apaga_Buffer_Tab_Config()
		{
			for (int i = 0; i < Var_Global.INtab_Bat_Config.Length; i = checked(i + 1))
			{
				Var_Global.INtab_Bat_Config[i] = Convert.ToByte(0);
			}
		}

		/// <summary>
		/// Clears the write-confirmation buffers before a write. The bound is the length of
		/// INResp_Grav_EEPROM, so OUReenvi_EEPROM must be at least that long.
		/// </summary>
		public void Apaga_Buffer_confir_EEPROM()
		{
			for (int i = 0; i < Var_Global.INResp_Grav_EEPROM.Length; i = checked(i + 1))
			{
				Var_Global.INResp_Grav_EEPROM[i] = Convert.ToByte(0);
				Var_Global.OUReenvi_EEPROM[i] = Convert.ToByte(0);
			}
		}

		/// <summary>
		/// Packs the configurable tab into OUTreportConfigEEPROM in the layout the decoder reads.
		/// The whole buffer is zeroed, and bytes 0 to 17 are set to spaces and then overwritten by
		/// the description characters. Each row adds 4 bytes from offset 18; for example, 120
		/// minutes and 25.5 give 00 78 00 FF. The zeros from the first loop become the end marker,
		/// and the result is reported only through Ponteiro.
		/// </summary>
		public void Pres_carr_Buff()
		{
			checked
			{
				try
				{
					Ponteiro = 0;
					for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
					{
						Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(0);
					}
					for (int i = 0; i < 18; i++)
					{
						Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(32);
					}
					for (int i = 0; i < textBoxTab_conf.Text.Length; i++)
					{
						// The box has MaxLength 16, which keeps typed text inside the 18-byte
						// header.
						Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(Convert.ToChar(textBoxTab_conf.Text.Substring(i, 1)));
					}
					if (dataGridViewTab_Bat_Conf.RowCount > 0)
					{
						for (int i = 0; i < dataGridViewTab_Bat_Conf.RowCount; i = checked(i + 1))
						{
							try
							{
								decimal d2 = Convert.ToDecimal(dataGridViewTab_Bat_Conf.Rows[i].Cells[1].Value);
								// The high byte is the whole minutes divided by 256 and the low
								// byte is the remainder. The limit of 10000 fits, giving 39 and
								// 16.
								int i2 = Convert.ToInt16(Convert.ToInt32(d2) / 256);
								int i3 = Convert.ToInt16(d2 % Convert.ToDecimal(256));
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 18] = Convert.ToByte(i2);
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 19] = Convert.ToByte(i3);
								d2 = Convert.ToDecimal(dataGridViewTab_Bat_Conf.Rows[i].Cells[2].Value);
								// Current is stored in tenths. The upper limit of 6500 becomes
								// 65000, which gives 253 and 232 and still fits in two bytes.
								d2 *= Convert.ToDecimal(10);
								i2 = Convert.ToInt16(Convert.ToInt32(System.Math.Round(d2, 0)) / 256);
								i3 = Convert.ToInt16(d2 % Convert.ToDecimal(256));
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 20] = Convert.ToByte(i2);
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 21] = Convert.ToByte(i3);
							}
							catch
							{
								// A blank or unparsable cell lands here. Ponteiro goes negative
								// and i = 1000 ends the loop, so nothing is sent or exported.
								Ponteiro = -100;
								i = 1000;
								MessageBox.Show(Func_msg.Msg_Valor_Branco(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							}
							Ponteiro += 4;
						}
					}
					else
					{
						// An empty grid leaves Ponteiro at 0, which callers also treat as nothing
						// to send.
						MessageBox.Show(Func_msg.Msg_Tab_Branco(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Same packing as Pres_carr_Buff, taken from the standard tab's description box and grid.
		/// </summary>
		public void Pres_carr_Buff_MELVENIA()
		{
			checked
			{
				try
				{
					Ponteiro = 0;
					for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
					{
						Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(0);
					}
					for (int i = 0; i < 18; i++)
					{
						Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(32);
					}
					for (int i = 0; i < textBoxTab_melvenia.Text.Length; i++)
					{
						Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(Convert.ToChar(textBoxTab_melvenia.Text.Substring(i, 1)));
					}
					if (dataGridViewTab_Bat_Pad.RowCount > 0)
					{
						for (int i = 0; i < dataGridViewTab_Bat_Pad.RowCount; i = checked(i + 1))
						{
							try
							{
								decimal d2 = Convert.ToDecimal(dataGridViewTab_Bat_Pad.Rows[i].Cells[1].Value);
								int i2 = Convert.ToInt16(Convert.ToInt32(d2) / 256);
								int i3 = Convert.ToInt16(d2 % Convert.ToDecimal(256));
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 18] = Convert.ToByte(i2);
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 19] = Convert.ToByte(i3);
								d2 = Convert.ToDecimal(dataGridViewTab_Bat_Pad.Rows[i].Cells[2].Value);
								d2 *= Convert.ToDecimal(10);
								i2 = Convert.ToInt16(Convert.ToInt32(System.Math.Round(d2, 0)) / 256);
								i3 = Convert.ToInt16(d2 % Convert.ToDecimal(256));
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 20] = Convert.ToByte(i2);
								Var_Global.OUTreportConfigEEPROM[Ponteiro + 21] = Convert.ToByte(i3);
							}
							catch
							{
								Ponteiro = -100;
								i = 1000;
								MessageBox.Show(Func_msg.Msg_Valor_Branco(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							}
							Ponteiro += 4;
						}
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Tab_Branco(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Called before a reload so that the decoder starts from an empty grid.
		/// </summary>
		public void Limpa_Tab_Config()
		{
			try
			{
				textBoxTab_conf.Text = string.Empty;
				dataGridViewTab_Bat_Conf.Rows.Clear();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		public void Limpa_Tab_Melvenia()
		{
			try
			{
				textBoxTab_melvenia.Text = string.Empty;
				dataGridViewTab_Bat_Pad.Rows.Clear();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sets the texts for the language, clears both input buffers, and builds the grids and
		/// character sets. It then requests the device read: H_EEPROM, M_EEPROM and L_EEPROM set to
		/// 0, 52 and 0, and QTD_bytes set to 58. The form stays disabled and the configurable tab
		/// locked until timerCarr_tab sees the transfer end.
		/// </summary>
		private void Tabela_bat_Load(object sender, EventArgs e)
		{
			checked
			{
				try
				{
					int num = Convert.ToInt16(Convert.ToByte((int)Var_Global.INreportConfigUS[26] & 3));
					if (num == 0)
					{
						Text = " ---- Tabela de Bateria ----";
						tabPageTab_melvenia.Text = "Padrão MELVENIA";
						label1.Text = "Descrição";
						label3.Text = "Tensão Final de Teste";
						tabPageTab_config.Text = "Configurável";
						label45.Text = "Descrição";
						label2.Text = "Tensão Final de Teste";
						buttonExport_tab.Text = "Exportar Tab.";
						buttonImport_Tab.Text = "Importar Tab.";
						buttonAdd_linha.Text = "Ad Linha";
						buttonRem_linha.Text = "Ex Linha";
						buttonApl_Config_Tab.Text = "Aplicar";
					}
					else if (num == 1)
					{
						Text = " ---- Tabla de Batería ----";
						tabPageTab_melvenia.Text = "Estándar MELVENIA";
						label1.Text = "Descripción";
						label3.Text = "Tensión Final de Prueba";
						tabPageTab_config.Text = "Configurables";
						label45.Text = "Descripción";
						label2.Text = "Tensión Final de Prueba";
						buttonExport_tab.Text = "Exportar Tab.";
						buttonImport_Tab.Text = "Importar Tab.";
						buttonAdd_linha.Text = "Anã Linea";
						buttonRem_linha.Text = "Eli Linea";
						buttonApl_Config_Tab.Text = "Aplicar";
					}
					else if (num == 2)
					{
						Text = " ---- Battery Table ----";
						tabPageTab_melvenia.Text = "MELVENIA Standard";
						label1.Text = "Description";
						label3.Text = "End Voltage Test";
						tabPageTab_config.Text = "Changeable";
						label45.Text = "Description";
						label2.Text = "End Voltage Test";
						buttonExport_tab.Text = "Export Table";
						buttonImport_Tab.Text = "Import Table";
						buttonAdd_linha.Text = "Add Line";
						buttonRem_linha.Text = "Del Line";
						buttonApl_Config_Tab.Text = "Apply";
					}
					// The provider list comes from the CryptProvider enum and its first value is
					// selected; export and import read this selection.
					comboBoxCryptProvider.DataSource = Enum.GetValues(typeof(CryptProvider));
					comboBoxCryptProvider.SelectedIndex = 0;
					Var_Global.Arquivo = "";
					Apaga_Buffer_Tab_MELVENIA();
					Apaga_Buffer_Tab_Config();
					Enabled = false;
					tabPageTab_config.Enabled = false;
					Char_nao_permitido_Temp();
					Char_nao_permitido_Corre();
					Cria_Tabela_Bat_MELVENIA();
					Cria_Tabela_Bat_Config();
					Var_Global.H_EEPROM = 0;
					Var_Global.M_EEPROM = 52;
					Var_Global.L_EEPROM = 0;
					Var_Global.QTD_bytes = 58;
					// Setting InOUTcontrol to 58 starts the read; timerCarr_tab waits for it to
					// return to 0.
					Var_Global.InOUTcontrol = 58;
					textBoxTenFin.Text = Tens_F + " V";
					textBoxTens_fim1.Text = Tens_F + " V";
					timerCarr_tab.Enabled = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Each tick checks Var_Global.ErroLoad first: a nonzero value stops the timer, shows the
		/// error and closes the form. While InOUTcontrol is not 0, the bar grows by 2 up to 22. At
		/// 0, both buffers are decoded, the form is enabled and polling stops.
		/// </summary>
		private void timerCarr_tab_Tick(object sender, EventArgs e)
		{
			if (Var_Global.ErroLoad == 0)
			{
				if (Var_Global.InOUTcontrol == 0)
				{
					Carrega_Tabela_MELVENIA();
					Carrega_Nome_Tab_MELVENIA();
					Carrega_Tabela_Bat_Config();
					Carrega_Nome_Tab_Conf();
					progressBarCar_tab.Value = 22;
					progressBarCar_tab.Visible = false;
					timerCarr_tab.Enabled = false;
					tabPageTab_config.Enabled = true;
					Enabled = true;
					dataGridViewTab_Bat_Pad.Height = 356;
					// Handles a standard table that came back empty or whose first minutes word is
					// 65535 (both bytes 255). The standard tab then gets its Apply, Import and
					// Export buttons and an editable description. The grid shrinks to 326 to make
					// room for them; otherwise it keeps 356 and the buttons stay hidden.
					if (Convert.ToDecimal(dataGridViewTab_Bat_Pad.RowCount) == Convert.ToDecimal(0) || (Convert.ToDecimal(dataGridViewTab_Bat_Pad.Rows[0].Cells[1].Value) == Convert.ToDecimal(65535)))
					{
						buttonExport_Tab_Melvenia.Visible = true;
						buttonImport_Tab_melvenia.Visible = true;
						buttonApl_Tab_Melvenia.Visible = true;
						dataGridViewTab_Bat_Pad.Height = 326;
						textBoxTab_melvenia.ReadOnly = false;
					}
				}
				else if (progressBarCar_tab.Value != 22)
				{
					progressBarCar_tab.Value = checked(progressBarCar_tab.Value + 2);
				}
			}
			else
			{
				timerCarr_tab.Enabled = false;
				MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				Close();
			}
		}

		/// <summary>
		/// Remembers the clicked row for add and remove. A click on the header row (index -1) asks
		/// the user to pick a row and leaves the old selection in place.
		/// </summary>
		private void dataGridViewTab_Bat_Conf_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex >= 0)
				{
					Posi_Linha = e.RowIndex;
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Up to 58 rows are allowed, since the insert runs only while the count is 57 or less.
		/// With a valid selection the new blank row goes just below it, otherwise at the end, and
		/// Ajus_Pos_Tab_Config then renumbers. Example: with three rows and index 0 selected, the
		/// new row becomes row 2, and the old rows 2 and 3 become 3 and 4.
		/// </summary>
		private void buttonAdd_linha_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridViewTab_Bat_Conf.Rows.Count <= 57)
				{
					if (Posi_Linha >= 0 && Posi_Linha < dataGridViewTab_Bat_Conf.Rows.Count)
					{
						if (dataGridViewTab_Bat_Conf.Rows.Count == 0)
						{
							dataGridViewTab_Bat_Conf.Rows.Insert(Posi_Linha, "");
						}
						else
						{
							checked
							{
								dataGridViewTab_Bat_Conf.Rows.Insert(Posi_Linha + 1, "");
							}
						}
						Ajus_Pos_Tab_Config();
					}
					else
					{
						dataGridViewTab_Bat_Conf.Rows.Insert(dataGridViewTab_Bat_Conf.Rows.Count, "");
						Ajus_Pos_Tab_Config();
					}
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Fim_tab(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Deletes the selected row and renumbers. Posi_Linha keeps its index, so it then names the
		/// row that moved up. After the last row is removed it lies past the end, where the bound
		/// check asks for a new selection.
		/// </summary>
		private void buttonRem_linha_Click(object sender, EventArgs e)
		{
			try
			{
				if (Posi_Linha >= 0)
				{
					if (Posi_Linha < Convert.ToInt16(dataGridViewTab_Bat_Conf.Rows.Count))
					{
						dataGridViewTab_Bat_Conf.Rows.RemoveAt(Posi_Linha);
						Ajus_Pos_Tab_Config();
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					}
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void dataGridViewTab_Bat_Conf_CurrentCellChanged(object sender, EventArgs e)
		{
			Veri_Edit_tab();
		}

		/// <summary>
		/// Validates and packs the grid, and when Ponteiro is above 0 starts the write. The send
		/// counts come from where the end marker sits, and the confirmation buffers are cleared.
		/// InOUTcontrol becomes 59 and the address is set to 0, 53, 0. Buttons are hidden, Apl
		/// becomes 1, and timerGrava_Tab watches for the end.
		/// </summary>
		private void buttonApl_Config_Tab_Click(object sender, EventArgs e)
		{
			Veri_Edit_tab();
			Pres_carr_Buff();
			checked
			{
				try
				{
					if (Var_Global.ErroLoad == 0)
					{
						if (Ponteiro > 0)
						{
							int num = 0;
							// From byte 18, reads one minutes word every 4 bytes; num skips the
							// other 3 bytes of each entry. At the first zero word, i + 2 (up to its
							// second byte) is split into full 58-byte blocks and a remainder.
							// Example: 3 rows put the terminator at 30, so i + 2 = 32 gives 0
							// blocks and a last send of 32 bytes.
							for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
							{
								if (i >= 18)
								{
									if (num == 0)
									{
										int num2 = Convert.ToInt32(Convert.ToInt32(Var_Global.OUTreportConfigEEPROM[i] * 256) + Convert.ToInt32(Var_Global.OUTreportConfigEEPROM[i + 1]));
										num = 3;
										if (num2 == 0)
										{
											// Example: 15 rows put the marker at 78, so i + 2 = 80
											// gives 1 full block and 22 bytes left.
											Var_Global.Qtd_Env_EEPROM = Convert.ToInt16(Convert.ToInt16(i + 2) / 58);
											Var_Global.Qtd_Ult_Env_EEPROM = Convert.ToInt16((i + 2) % 58);
											i = Var_Global.OUTreportConfigEEPROM.Length;
										}
									}
									else
									{
										num--;
									}
								}
							}
							Apaga_Buffer_confir_EEPROM();
							Var_Global.Fim_Grav_EEPROM = 0;
							Var_Global.InOUTcontrol = 59;
							Var_Global.H_EEPROM = 0;
							Var_Global.M_EEPROM = 53;
							Var_Global.L_EEPROM = 0;
							// Raised to 300 and 2500 for the write. The tick sets them back to 10
							// and 300 when the write ends, and the failure branch below sets 10
							// and 400.
							Var_Global.Val_Est_TimerBuff = 300;
							Var_Global.Val_Est_TimerAtua = 2500;
							// With at least one full block the first transfer is 58 bytes;
							// otherwise the only, partial block is the whole size.
							if (Var_Global.Qtd_Env_EEPROM > 0)
							{
								Var_Global.QTD_bytes = 58;
							}
							else
							{
								Var_Global.QTD_bytes = Var_Global.Qtd_Ult_Env_EEPROM;
							}
							buttonApl_Config_Tab.Visible = false;
							buttonAdd_linha.Visible = false;
							buttonRem_linha.Visible = false;
							progressBarGrava.Value = 2;
							progressBarGrava.Visible = true;
							timerGrava_Tab.Enabled = true;
							Apl = 1;
							Enabled = false;
						}
						else
						{
							// Ponteiro of 0 or less means nothing is sent. The controls are put
							// back, Apl is reset and the table error is shown.
							progressBarGrava.Value = 22;
							timerGrava_Tab.Enabled = false;
							Var_Global.Val_Est_TimerBuff = 10;
							Var_Global.Val_Est_TimerAtua = 400;
							MessageBox.Show(Func_msg.Msg_Tab_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							progressBarGrava.Visible = false;
							buttonApl_Config_Tab.Visible = true;
							buttonAdd_linha.Visible = true;
							buttonRem_linha.Visible = true;
							Enabled = true;
							Apl = 0;
						}
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
						Close();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// A nonzero ErroLoad closes the form. Otherwise, for Apl 1 or 2, it waits for InOUTcontrol
		/// to reach 0, moving the matching bar up by 1 per tick until 22. At 0 it restores the
		/// timer values, confirms, shows that tab's buttons again and clears Apl. With Apl 0 the
		/// tick does nothing.
		/// </summary>
		private void timerGrava_Tab_Tick(object sender, EventArgs e)
		{
			checked
			{
				if (Var_Global.ErroLoad == 0)
				{
					if (Apl == 1)
					{
						if (Var_Global.InOUTcontrol == 0)
						{
							progressBarGrava.Value = 22;
							timerGrava_Tab.Enabled = false;
							Var_Global.Val_Est_TimerBuff = 10;
							Var_Global.Val_Est_TimerAtua = 300;
							MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							progressBarGrava.Visible = false;
							buttonApl_Config_Tab.Visible = true;
							buttonAdd_linha.Visible = true;
							buttonRem_linha.Visible = true;
							Enabled = true;
							Apl = 0;
						}
						else if (progressBarGrava.Value != 22)
						{
							progressBarGrava.Value = progressBarGrava.Value + 1;
						}
					}
					else if (Apl == 2)
					{
						if (Var_Global.InOUTcontrol == 0)
						{
							progressBarCar_tab.Value = 22;
							timerGrava_Tab.Enabled = false;
							Var_Global.Val_Est_TimerBuff = 10;
							Var_Global.Val_Est_TimerAtua = 300;
							MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							progressBarCar_tab.Visible = false;
							buttonApl_Tab_Melvenia.Visible = true;
							buttonExport_Tab_Melvenia.Visible = true;
							buttonImport_Tab_melvenia.Visible = true;
							Enabled = true;
							Apl = 0;
						}
						else if (progressBarCar_tab.Value != 22)
						{
							progressBarCar_tab.Value = progressBarCar_tab.Value + 1;
						}
					}
				}
				else
				{
					timerGrava_Tab.Enabled = false;
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					Close();
				}
			}
		}

		/// <summary>
		/// Writes a text file only after the table packs with Ponteiro above 0. The first line is
		/// the encrypted fixed header text and the second is blank. One line per byte of
		/// OUTreportConfigEEPROM follows, holding its decimal value encrypted with the key and
		/// provider from the hidden controls. buttonImport_Tab_Click reads this same layout.
		/// </summary>
		private void buttonExport_tab_Click(object sender, EventArgs e)
		{
			Veri_Edit_tab();
			Pres_carr_Buff();
			if (Ponteiro <= 0)
			{
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			int num = Convert.ToInt16(Convert.ToByte((int)Var_Global.INreportConfigUS[26] & 3));
			if (num != 0)
			{
				if (num != 1)
				{
					if (num == 2)
					{
						saveFileDialog.Title = "Save File";
					}
				}
				else
				{
					saveFileDialog.Title = "Salvar Archivo";
				}
			}
			else
			{
				saveFileDialog.Title = "Salvar Arquivo";
			}
			saveFileDialog.Filter = "TXT (*.txt)|*.txt";
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				if (Var_Global.ErroLoad == 0)
				{
					StreamWriter streamWriter = new StreamWriter(saveFileDialog.OpenFile());
					string value = "Tabela Teste de Bateria";
					string cryptKey = textBoxCryptKey.Text;
					Crypt crypt = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
					crypt.Key = cryptKey;
					checked
					{
						streamWriter.WriteLine(Convert.ToString(crypt.Encrypt(value)));
					}
					streamWriter.WriteLine("");
					// Every byte of the buffer is written, not just Ponteiro bytes, so the file
					// always holds the full buffer length of lines after the header.
					for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
					{
						string value2 = Convert.ToString(Convert.ToDecimal(Var_Global.OUTreportConfigEEPROM[i]));
						string cryptKey2 = textBoxCryptKey.Text;
						Crypt crypt2 = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
						crypt2.Key = cryptKey2;
						checked
						{
							streamWriter.WriteLine(Convert.ToString(crypt2.Encrypt(value2)));
						}
					}
					streamWriter.Close();
					MessageBox.Show(Func_msg.Msg_Exp_Arq_PC(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Reads a file written by either Export button. The first line must decrypt to the fixed
		/// header text, or the file is refused with a message. After the blank line, one line per
		/// byte of INtab_Bat_Config is decrypted and parsed. If Var_Global.ErroTxt turns nonzero,
		/// the loop stops with a message; any exception shows the same file error.
		/// </summary>
		private void buttonImport_Tab_Click(object sender, EventArgs e)
		{
			Var_Global.ErroTxt = 0;
			OpenFileDialog openFileDialog = new OpenFileDialog();
			int num = Convert.ToInt16(Convert.ToByte((int)Var_Global.INreportConfigUS[26] & 3));
			if (num == 0)
			{
				openFileDialog.Title = "Carregar Arquivo";
			}
			else if (num == 1)
			{
				openFileDialog.Title = "Cargar Archivo";
			}
			else if (num == 2)
			{
				openFileDialog.Title = "Import File";
			}
			openFileDialog.Filter = "TXT (*.txt)|*.txt";
			string cryptKey2;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					if (Var_Global.ErroLoad == 0)
					{
						StreamReader streamReader = new StreamReader(openFileDialog.OpenFile());
						string value = Convert.ToString(streamReader.ReadLine());
						string cryptKey = textBoxCryptKey.Text;
						Crypt crypt = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
						crypt.Key = cryptKey;
						cryptKey2 = crypt.Decrypt(value);
						if (cryptKey2 == "Tabela Teste de Bateria")
						{
							checked
							{
								streamReader.ReadLine();
								for (int i = 0; i < Var_Global.INtab_Bat_Config.Length; i++)
								{
									string value2 = Convert.ToString(streamReader.ReadLine());
									string cryptKey3 = textBoxCryptKey.Text;
									Crypt crypt2 = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
									crypt2.Key = cryptKey3;
									cryptKey2 = crypt2.Decrypt(value2);
									if (Var_Global.ErroTxt == 0)
									{
										// Each decrypted line is a decimal byte value;
										// Convert.ToByte throws above 255, and the outer catch
										// reports that as a file error.
										Var_Global.INtab_Bat_Config[i] = Convert.ToByte(Convert.ToDecimal(cryptKey2.ToString()));
										continue;
									}
									MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
									i = Var_Global.INtab_Bat_Config.Length;
								}
								streamReader.Close();
								// Checked again because the loop may have stopped early; the grid
								// is cleared and rebuilt only when every line was accepted.
								if (Var_Global.ErroTxt == 0)
								{
									Limpa_Tab_Config();
									Carrega_Tabela_Bat_Config();
									Carrega_Nome_Tab_Conf();
									MessageBox.Show(Func_msg.Msg_Tab_Carr(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
								}
							}
						}
						else
						{
							streamReader.Close();
							MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
						}
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
						Close();
					}
				}
				catch
				{
					MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
			}
			// The dialog is disposed whether or not a file was chosen.
			openFileDialog.Dispose();
		}

		/// <summary>
		/// Export for the standard tab, with the same file layout, packed by
		/// Pres_carr_Buff_MELVENIA.
		/// </summary>
		private void buttonExport_Tab_Melvenia_Click(object sender, EventArgs e)
		{
			Veri_Edit_tab_Melvenia();
			Pres_carr_Buff_MELVENIA();
			if (Ponteiro <= 0)
			{
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			int num = Convert.ToInt16(Convert.ToByte((int)Var_Global.INreportConfigUS[26] & 3));
			if (num != 0)
			{
				if (num != 1)
				{
					if (num == 2)
					{
						saveFileDialog.Title = "Save File";
					}
				}
				else
				{
					saveFileDialog.Title = "Salvar Archivo";
				}
			}
			else
			{
				saveFileDialog.Title = "Salvar Arquivo";
			}
			saveFileDialog.Filter = "TXT (*.txt)|*.txt";
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				if (Var_Global.ErroLoad == 0)
				{
					StreamWriter streamWriter = new StreamWriter(saveFileDialog.OpenFile());
					string value = "Tabela Teste de Bateria";
					string cryptKey = textBoxCryptKey.Text;
					Crypt crypt = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
					crypt.Key = cryptKey;
					checked
					{
						streamWriter.WriteLine(Convert.ToString(crypt.Encrypt(value)));
					}
					streamWriter.WriteLine("");
					for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
					{
						string value2 = Convert.ToString(Convert.ToDecimal(Var_Global.OUTreportConfigEEPROM[i]));
						string cryptKey2 = textBoxCryptKey.Text;
						Crypt crypt2 = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
						crypt2.Key = cryptKey2;
						checked
						{
							streamWriter.WriteLine(Convert.ToString(crypt2.Encrypt(value2)));
						}
					}
					streamWriter.Close();
					MessageBox.Show(Func_msg.Msg_Exp_Arq_PC(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same file format as buttonImport_Tab_Click, but the bytes go into INtab_Bat_MELVENIA.
		/// The loop bound is the length of INtab_Bat_Config, so the two buffers are read with the
		/// same count.
		/// </summary>
		private void buttonImport_Tab_melvenia_Click(object sender, EventArgs e)
		{
			Var_Global.ErroTxt = 0;
			OpenFileDialog openFileDialog = new OpenFileDialog();
			int num = Convert.ToInt16(Convert.ToByte((int)Var_Global.INreportConfigUS[26] & 3));
			if (num == 0)
			{
				openFileDialog.Title = "Carregar Arquivo";
			}
			else if (num == 1)
			{
				openFileDialog.Title = "Cargar Archivo";
			}
			else if (num == 2)
			{
				openFileDialog.Title = "Import File";
			}
			openFileDialog.Filter = "TXT (*.txt)|*.txt";
			string cryptKey2;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					if (Var_Global.ErroLoad == 0)
					{
						StreamReader streamReader = new StreamReader(openFileDialog.OpenFile());
						string value = Convert.ToString(streamReader.ReadLine());
						string cryptKey = textBoxCryptKey.Text;
						Crypt crypt = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
						crypt.Key = cryptKey;
						cryptKey2 = crypt.Decrypt(value);
						if (cryptKey2 == "Tabela Teste de Bateria")
						{
							checked
							{
								streamReader.ReadLine();
								for (int i = 0; i < Var_Global.INtab_Bat_Config.Length; i++)
								{
									string value2 = Convert.ToString(streamReader.ReadLine());
									string cryptKey3 = textBoxCryptKey.Text;
									Crypt crypt2 = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
									crypt2.Key = cryptKey3;
									cryptKey2 = crypt2.Decrypt(value2);
									if (Var_Global.ErroTxt == 0)
									{
										Var_Global.INtab_Bat_MELVENIA[i] = Convert.ToByte(Convert.ToDecimal(cryptKey2.ToString()));
										continue;
									}
									MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
									i = Var_Global.INtab_Bat_MELVENIA.Length;
								}
								streamReader.Close();
								if (Var_Global.ErroTxt == 0)
								{
									// The value columns are made editable during the reload and
									// set back to read-only once it is done.
									dataGridViewTab_Bat_Pad.Columns[1].ReadOnly = false;
									dataGridViewTab_Bat_Pad.Columns[2].ReadOnly = false;
									Limpa_Tab_Melvenia();
									Carrega_Tabela_MELVENIA();
									Carrega_Nome_Tab_MELVENIA();
									MessageBox.Show(Func_msg.Msg_Tab_Carr(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
									dataGridViewTab_Bat_Pad.Columns[1].ReadOnly = true;
									dataGridViewTab_Bat_Pad.Columns[2].ReadOnly = true;
								}
							}
						}
						else
						{
							streamReader.Close();
							MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
						}
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
						Close();
					}
				}
				catch
				{
					MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
			}
			openFileDialog.Dispose();
		}

		/// <summary>
		/// Same write sequence as buttonApl_Config_Tab_Click, but from the standard tab. It uses
		/// the address 0, 52, 0 used by the load, sets Apl to 2 and shows progress on
		/// progressBarCar_tab.
		/// </summary>
		private void buttonApl_Tab_Melvenia_Click(object sender, EventArgs e)
		{
			Veri_Edit_tab_Melvenia();
			Pres_carr_Buff_MELVENIA();
			checked
			{
				try
				{
					if (Var_Global.ErroLoad == 0)
					{
						if (Ponteiro > 0)
						{
							// Same end-marker scan as the configurable Apply. Example: 1 row puts
							// the marker at 22, so i + 2 = 24 gives 0 blocks and QTD_bytes 24.
							int num = 0;
							for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
							{
								if (i >= 18)
								{
									if (num == 0)
									{
										int num2 = Convert.ToInt32(Convert.ToInt32(Var_Global.OUTreportConfigEEPROM[i] * 256) + Convert.ToInt32(Var_Global.OUTreportConfigEEPROM[i + 1]));
										num = 3;
										if (num2 == 0)
										{
											Var_Global.Qtd_Env_EEPROM = Convert.ToInt16(Convert.ToInt16(i + 2) / 58);
											Var_Global.Qtd_Ult_Env_EEPROM = Convert.ToInt16((i + 2) % 58);
											i = Var_Global.OUTreportConfigEEPROM.Length;
										}
									}
									else
									{
										num--;
									}
								}
							}
							Apaga_Buffer_confir_EEPROM();
							Var_Global.Fim_Grav_EEPROM = 0;
							Var_Global.InOUTcontrol = 59;
							Var_Global.H_EEPROM = 0;
							Var_Global.M_EEPROM = 52;
							Var_Global.L_EEPROM = 0;
							Var_Global.Val_Est_TimerBuff = 300;
							Var_Global.Val_Est_TimerAtua = 2500;
							if (Var_Global.Qtd_Env_EEPROM > 0)
							{
								Var_Global.QTD_bytes = 58;
							}
							else
							{
								Var_Global.QTD_bytes = Var_Global.Qtd_Ult_Env_EEPROM;
							}
							buttonApl_Tab_Melvenia.Visible = false;
							buttonExport_Tab_Melvenia.Visible = false;
							buttonImport_Tab_melvenia.Visible = false;
							progressBarCar_tab.Value = 2;
							progressBarCar_tab.Visible = true;
							timerGrava_Tab.Enabled = true;
							Apl = 2;
							Enabled = false;
						}
						else
						{
							progressBarCar_tab.Value = 22;
							timerGrava_Tab.Enabled = false;
							Var_Global.Val_Est_TimerBuff = 10;
							Var_Global.Val_Est_TimerAtua = 400;
							MessageBox.Show(Func_msg.Msg_Tab_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							progressBarCar_tab.Visible = false;
							buttonApl_Tab_Melvenia.Visible = true;
							buttonExport_Tab_Melvenia.Visible = true;
							buttonImport_Tab_melvenia.Visible = true;
							Enabled = true;
							Apl = 0;
						}
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)Var_Global.INreportConfigUS[26] & 3)), "Power Control");
						Close();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Disposes the designer container, which holds the two timers, before the base form
		/// disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#pragma warning disable 0169
/// <summary>
/// Builds the designer layout: both tab pages, grids, buttons and the hidden crypt controls, and
/// wires the click, cell, timer and load events. timerGrava_Tab gets a 300 ms interval and
/// timerCarr_tab keeps its default. Both progress bars run to 22, and the standard tab's Apply,
/// Import and Export buttons start hidden.
/// </summary>
private void InitializeComponent()
{
	this.components = new Container();
	ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Tabela_bat));
	this.dataGridViewTab_Bat_Pad = new DataGridView();
	this.tabControlTab_Bat = new TabControl();
	this.tabPageTab_melvenia = new TabPage();
	this.buttonApl_Tab_Melvenia = new Button();
	this.buttonImport_Tab_melvenia = new Button();
	this.buttonExport_Tab_Melvenia = new Button();
	this.label3 = new Label();
	this.textBoxTens_fim1 = new TextBox();
	this.label1 = new Label();
	this.textBoxTab_melvenia = new TextBox();
	this.progressBarCar_tab = new ProgressBar();
	this.tabPageTab_config = new TabPage();
	this.buttonImport_Tab = new Button();
	this.buttonExport_tab = new Button();
	this.label2 = new Label();
	this.textBoxTenFin = new TextBox();
	this.buttonRem_linha = new Button();
	this.buttonAdd_linha = new Button();
	this.label45 = new Label();
	this.textBoxTab_conf = new TextBox();
	this.dataGridViewTab_Bat_Conf = new DataGridView();
	this.buttonApl_Config_Tab = new Button();
	this.progressBarGrava = new ProgressBar();
	this.timerCarr_tab = new Timer(this.components);
	this.timerGrava_Tab = new Timer(this.components);
	this.lblCryptProvider = new Label();
	this.comboBoxCryptProvider = new ComboBox();
	this.textBoxCryptKey = new TextBox();
	this.lblKey = new Label();
	((ISupportInitialize)this.dataGridViewTab_Bat_Pad).BeginInit();
	this.tabControlTab_Bat.SuspendLayout();
	this.tabPageTab_melvenia.SuspendLayout();
	this.tabPageTab_config.SuspendLayout();
	((ISupportInitialize)this.dataGridViewTab_Bat_Conf).BeginInit();
	base.SuspendLayout();
	this.dataGridViewTab_Bat_Pad.AllowUserToAddRows = false;
	this.dataGridViewTab_Bat_Pad.AllowUserToResizeColumns = false;
	this.dataGridViewTab_Bat_Pad.AllowUserToResizeRows = false;
	this.dataGridViewTab_Bat_Pad.BorderStyle = BorderStyle.Fixed3D;
	this.dataGridViewTab_Bat_Pad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
	this.dataGridViewTab_Bat_Pad.EditMode = DataGridViewEditMode.EditOnEnter;
	this.dataGridViewTab_Bat_Pad.Location = new Point(6, 60);
	this.dataGridViewTab_Bat_Pad.Name = "dataGridViewTab_Bat_Pad";
	this.dataGridViewTab_Bat_Pad.RowHeadersVisible = false;
	this.dataGridViewTab_Bat_Pad.Size = new Size(285, 326);
	this.dataGridViewTab_Bat_Pad.TabIndex = 1;
	this.tabControlTab_Bat.Controls.Add(this.tabPageTab_melvenia);
	this.tabControlTab_Bat.Controls.Add(this.tabPageTab_config);
	this.tabControlTab_Bat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.tabControlTab_Bat.Location = new Point(12, 12);
	this.tabControlTab_Bat.Name = "tabControlTab_Bat";
	this.tabControlTab_Bat.SelectedIndex = 0;
	this.tabControlTab_Bat.Size = new Size(306, 452);
	this.tabControlTab_Bat.TabIndex = 4;
	this.tabPageTab_melvenia.Controls.Add(this.buttonApl_Tab_Melvenia);
	this.tabPageTab_melvenia.Controls.Add(this.buttonImport_Tab_melvenia);
	this.tabPageTab_melvenia.Controls.Add(this.buttonExport_Tab_Melvenia);
	this.tabPageTab_melvenia.Controls.Add(this.label3);
	this.tabPageTab_melvenia.Controls.Add(this.textBoxTens_fim1);
	this.tabPageTab_melvenia.Controls.Add(this.label1);
	this.tabPageTab_melvenia.Controls.Add(this.textBoxTab_melvenia);
	this.tabPageTab_melvenia.Controls.Add(this.progressBarCar_tab);
	this.tabPageTab_melvenia.Controls.Add(this.dataGridViewTab_Bat_Pad);
	this.tabPageTab_melvenia.Location = new Point(4, 22);
	this.tabPageTab_melvenia.Name = "tabPageTab_melvenia";
	this.tabPageTab_melvenia.Padding = new Padding(3);
	this.tabPageTab_melvenia.Size = new Size(298, 426);
	this.tabPageTab_melvenia.TabIndex = 3;
	this.tabPageTab_melvenia.Text = "Padrão MELVENIA";
	this.tabPageTab_melvenia.UseVisualStyleBackColor = true;
	this.buttonApl_Tab_Melvenia.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonApl_Tab_Melvenia.Location = new Point(211, 392);
	this.buttonApl_Tab_Melvenia.Name = "buttonApl_Tab_Melvenia";
	this.buttonApl_Tab_Melvenia.Size = new Size(80, 28);
	this.buttonApl_Tab_Melvenia.TabIndex = 66;
	this.buttonApl_Tab_Melvenia.Text = "Aplicar";
	this.buttonApl_Tab_Melvenia.UseVisualStyleBackColor = true;
	this.buttonApl_Tab_Melvenia.Visible = false;
	this.buttonApl_Tab_Melvenia.Click += this.buttonApl_Tab_Melvenia_Click;
	this.buttonImport_Tab_melvenia.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonImport_Tab_melvenia.Location = new Point(109, 392);
	this.buttonImport_Tab_melvenia.Name = "buttonImport_Tab_melvenia";
	this.buttonImport_Tab_melvenia.Size = new Size(80, 28);
	this.buttonImport_Tab_melvenia.TabIndex = 65;
	this.buttonImport_Tab_melvenia.Text = "Importar";
	this.buttonImport_Tab_melvenia.UseVisualStyleBackColor = true;
	this.buttonImport_Tab_melvenia.Visible = false;
	this.buttonImport_Tab_melvenia.Click += this.buttonImport_Tab_melvenia_Click;
	this.buttonExport_Tab_Melvenia.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonExport_Tab_Melvenia.Location = new Point(6, 392);
	this.buttonExport_Tab_Melvenia.Name = "buttonExport_Tab_Melvenia";
	this.buttonExport_Tab_Melvenia.Size = new Size(80, 28);
	this.buttonExport_Tab_Melvenia.TabIndex = 64;
	this.buttonExport_Tab_Melvenia.Text = "Exportar";
	this.buttonExport_Tab_Melvenia.UseVisualStyleBackColor = true;
	this.buttonExport_Tab_Melvenia.Visible = false;
	this.buttonExport_Tab_Melvenia.Click += this.buttonExport_Tab_Melvenia_Click;
	this.label3.AutoSize = true;
	this.label3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.label3.Location = new Point(6, 35);
	this.label3.Name = "label3";
	this.label3.Size = new Size(149, 15);
	this.label3.TabIndex = 63;
	this.label3.Text = "Tensão Final de Teste";
	this.textBoxTens_fim1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.textBoxTens_fim1.Location = new Point(172, 32);
	this.textBoxTens_fim1.MaxLength = 18;
	this.textBoxTens_fim1.Name = "textBoxTens_fim1";
	this.textBoxTens_fim1.ReadOnly = true;
	this.textBoxTens_fim1.Size = new Size(119, 22);
	this.textBoxTens_fim1.TabIndex = 62;
	this.textBoxTens_fim1.TextAlign = HorizontalAlignment.Center;
	this.label1.AutoSize = true;
	this.label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.label1.Location = new Point(6, 7);
	this.label1.Name = "label1";
	this.label1.Size = new Size(71, 15);
	this.label1.TabIndex = 61;
	this.label1.Text = "Descrição";
	this.textBoxTab_melvenia.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.textBoxTab_melvenia.Location = new Point(94, 6);
	this.textBoxTab_melvenia.MaxLength = 16;
	this.textBoxTab_melvenia.Name = "textBoxTab_melvenia";
	this.textBoxTab_melvenia.ReadOnly = true;
	this.textBoxTab_melvenia.Size = new Size(197, 20);
	this.textBoxTab_melvenia.TabIndex = 60;
	this.textBoxTab_melvenia.TextAlign = HorizontalAlignment.Center;
	this.progressBarCar_tab.Location = new Point(6, 392);
	this.progressBarCar_tab.Maximum = 22;
	this.progressBarCar_tab.Name = "progressBarCar_tab";
	this.progressBarCar_tab.Size = new Size(285, 28);
	this.progressBarCar_tab.Step = 22;
	this.progressBarCar_tab.TabIndex = 59;
	this.progressBarCar_tab.Value = 2;
	this.tabPageTab_config.Controls.Add(this.buttonImport_Tab);
	this.tabPageTab_config.Controls.Add(this.buttonExport_tab);
	this.tabPageTab_config.Controls.Add(this.label2);
	this.tabPageTab_config.Controls.Add(this.textBoxTenFin);
	this.tabPageTab_config.Controls.Add(this.buttonRem_linha);
	this.tabPageTab_config.Controls.Add(this.buttonAdd_linha);
	this.tabPageTab_config.Controls.Add(this.label45);
	this.tabPageTab_config.Controls.Add(this.textBoxTab_conf);
	this.tabPageTab_config.Controls.Add(this.dataGridViewTab_Bat_Conf);
	this.tabPageTab_config.Controls.Add(this.buttonApl_Config_Tab);
	this.tabPageTab_config.Controls.Add(this.progressBarGrava);
	this.tabPageTab_config.Location = new Point(4, 22);
	this.tabPageTab_config.Name = "tabPageTab_config";
	this.tabPageTab_config.Padding = new Padding(3);
	this.tabPageTab_config.Size = new Size(298, 426);
	this.tabPageTab_config.TabIndex = 4;
	this.tabPageTab_config.Text = "Configurável";
	this.tabPageTab_config.UseVisualStyleBackColor = true;
	this.buttonImport_Tab.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonImport_Tab.Location = new Point(166, 62);
	this.buttonImport_Tab.Name = "buttonImport_Tab";
	this.buttonImport_Tab.Size = new Size(125, 28);
	this.buttonImport_Tab.TabIndex = 62;
	this.buttonImport_Tab.Text = "Importar Tab.";
	this.buttonImport_Tab.UseVisualStyleBackColor = true;
	this.buttonImport_Tab.Click += this.buttonImport_Tab_Click;
	this.buttonExport_tab.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonExport_tab.Location = new Point(6, 62);
	this.buttonExport_tab.Name = "buttonExport_tab";
	this.buttonExport_tab.Size = new Size(125, 28);
	this.buttonExport_tab.TabIndex = 61;
	this.buttonExport_tab.Text = "Exportar Tab.";
	this.buttonExport_tab.UseVisualStyleBackColor = true;
	this.buttonExport_tab.Click += this.buttonExport_tab_Click;
	this.label2.AutoSize = true;
	this.label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.label2.Location = new Point(6, 35);
	this.label2.Name = "label2";
	this.label2.Size = new Size(149, 15);
	this.label2.TabIndex = 59;
	this.label2.Text = "Tensão Final de Teste";
	this.textBoxTenFin.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.textBoxTenFin.Location = new Point(172, 32);
	this.textBoxTenFin.MaxLength = 18;
	this.textBoxTenFin.Name = "textBoxTenFin";
	this.textBoxTenFin.ReadOnly = true;
	this.textBoxTenFin.Size = new Size(119, 22);
	this.textBoxTenFin.TabIndex = 58;
	this.textBoxTenFin.TextAlign = HorizontalAlignment.Center;
	this.buttonRem_linha.BackColor = Color.FromArgb(255, 224, 192);
	this.buttonRem_linha.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonRem_linha.Location = new Point(104, 391);
	this.buttonRem_linha.Name = "buttonRem_linha";
	this.buttonRem_linha.Size = new Size(90, 28);
	this.buttonRem_linha.TabIndex = 57;
	this.buttonRem_linha.Text = "Ex Linha";
	this.buttonRem_linha.UseVisualStyleBackColor = false;
	this.buttonRem_linha.Click += this.buttonRem_linha_Click;
	this.buttonAdd_linha.BackColor = Color.FromArgb(192, 255, 192);
	this.buttonAdd_linha.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonAdd_linha.Location = new Point(6, 391);
	this.buttonAdd_linha.Name = "buttonAdd_linha";
	this.buttonAdd_linha.Size = new Size(90, 28);
	this.buttonAdd_linha.TabIndex = 56;
	this.buttonAdd_linha.Text = "Ad Linha";
	this.buttonAdd_linha.UseVisualStyleBackColor = false;
	this.buttonAdd_linha.Click += this.buttonAdd_linha_Click;
	this.label45.AutoSize = true;
	this.label45.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.label45.Location = new Point(6, 7);
	this.label45.Name = "label45";
	this.label45.Size = new Size(71, 15);
	this.label45.TabIndex = 55;
	this.label45.Text = "Descrição";
	this.textBoxTab_conf.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.textBoxTab_conf.Location = new Point(94, 6);
	this.textBoxTab_conf.MaxLength = 16;
	this.textBoxTab_conf.Name = "textBoxTab_conf";
	this.textBoxTab_conf.Size = new Size(197, 20);
	this.textBoxTab_conf.TabIndex = 38;
	this.textBoxTab_conf.TextAlign = HorizontalAlignment.Center;
	this.dataGridViewTab_Bat_Conf.AllowUserToAddRows = false;
	this.dataGridViewTab_Bat_Conf.AllowUserToResizeColumns = false;
	this.dataGridViewTab_Bat_Conf.AllowUserToResizeRows = false;
	this.dataGridViewTab_Bat_Conf.BorderStyle = BorderStyle.Fixed3D;
	this.dataGridViewTab_Bat_Conf.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
	this.dataGridViewTab_Bat_Conf.EditMode = DataGridViewEditMode.EditOnEnter;
	this.dataGridViewTab_Bat_Conf.Location = new Point(6, 96);
	this.dataGridViewTab_Bat_Conf.Name = "dataGridViewTab_Bat_Conf";
	this.dataGridViewTab_Bat_Conf.RowHeadersVisible = false;
	this.dataGridViewTab_Bat_Conf.Size = new Size(285, 289);
	this.dataGridViewTab_Bat_Conf.TabIndex = 54;
	this.dataGridViewTab_Bat_Conf.CellClick += this.dataGridViewTab_Bat_Conf_CellClick;
	this.dataGridViewTab_Bat_Conf.CurrentCellChanged += this.dataGridViewTab_Bat_Conf_CurrentCellChanged;
	this.buttonApl_Config_Tab.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
	this.buttonApl_Config_Tab.Location = new Point(201, 391);
	this.buttonApl_Config_Tab.Name = "buttonApl_Config_Tab";
	this.buttonApl_Config_Tab.Size = new Size(90, 28);
	this.buttonApl_Config_Tab.TabIndex = 53;
	this.buttonApl_Config_Tab.Text = "Aplicar";
	this.buttonApl_Config_Tab.UseVisualStyleBackColor = true;
	this.buttonApl_Config_Tab.Click += this.buttonApl_Config_Tab_Click;
	this.progressBarGrava.Location = new Point(6, 391);
	this.progressBarGrava.Maximum = 22;
	this.progressBarGrava.Name = "progressBarGrava";
	this.progressBarGrava.Size = new Size(285, 28);
	this.progressBarGrava.Step = 22;
	this.progressBarGrava.TabIndex = 60;
	this.progressBarGrava.Value = 2;
	this.progressBarGrava.Visible = false;
	this.timerCarr_tab.Tick += this.timerCarr_tab_Tick;
	this.timerGrava_Tab.Interval = 300;
	this.timerGrava_Tab.Tick += this.timerGrava_Tab_Tick;
	this.lblCryptProvider.AutoSize = true;
	this.lblCryptProvider.Location = new Point(44, 530);
	this.lblCryptProvider.Name = "lblCryptProvider";
	this.lblCryptProvider.Size = new Size(73, 13);
	this.lblCryptProvider.TabIndex = 43;
	this.lblCryptProvider.Text = "Crypt Provider";
	this.lblCryptProvider.Visible = false;
	this.comboBoxCryptProvider.DropDownStyle = ComboBoxStyle.DropDownList;
	this.comboBoxCryptProvider.FormattingEnabled = true;
	this.comboBoxCryptProvider.Location = new Point(47, 548);
	this.comboBoxCryptProvider.Name = "comboBoxCryptProvider";
	this.comboBoxCryptProvider.Size = new Size(234, 21);
	this.comboBoxCryptProvider.TabIndex = 42;
	this.comboBoxCryptProvider.Visible = false;
	this.textBoxCryptKey.Location = new Point(47, 505);
	this.textBoxCryptKey.Name = "textBoxCryptKey";
	this.textBoxCryptKey.Size = new Size(234, 20);
	this.textBoxCryptKey.TabIndex = 40;
	this.textBoxCryptKey.Text = "CRYPT_KEY_PLACEHOLDER";
	this.textBoxCryptKey.Visible = false;
	this.lblKey.AutoSize = true;
	this.lblKey.Location = new Point(44, 487);
	this.lblKey.Name = "lblKey";
	this.lblKey.Size = new Size(52, 13);
	this.lblKey.TabIndex = 41;
	this.lblKey.Text = "Crypt Key";
	this.lblKey.Visible = false;
	base.AutoScaleDimensions = new SizeF(6f, 13f);
	base.AutoScaleMode = AutoScaleMode.Font;
	this.BackColor = Color.Gray;
	base.ClientSize = new Size(334, 481);
	base.Controls.Add(this.lblCryptProvider);
	base.Controls.Add(this.comboBoxCryptProvider);
	base.Controls.Add(this.textBoxCryptKey);
	base.Controls.Add(this.lblKey);
	base.Controls.Add(this.tabControlTab_Bat);
	base.FormBorderStyle = FormBorderStyle.Fixed3D;
	base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
	base.Name = "Tabela_bat";
	base.StartPosition = FormStartPosition.CenterScreen;
	this.Text = " ---- Tabela de Bateria ----";
	base.Load += this.Tabela_bat_Load;
	((ISupportInitialize)this.dataGridViewTab_Bat_Pad).EndInit();
	this.tabControlTab_Bat.ResumeLayout(false);
	this.tabPageTab_melvenia.ResumeLayout(false);
	this.tabPageTab_melvenia.PerformLayout();
	this.tabPageTab_config.ResumeLayout(false);
	this.tabPageTab_config.PerformLayout();
	((ISupportInitialize)this.dataGridViewTab_Bat_Conf).EndInit();
	base.ResumeLayout(false);
	base.PerformLayout();
}
#pragma warning restore 0169
	}
}
