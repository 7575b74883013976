/*
 * Edits a table of up to 15 battery-temperature bands, each with a lower bound, an upper bound, a
 * factor and a read-only hour count, kept in step with the shared byte buffer
 * Var_Global.INLog_Temp_Bat. On load and on refresh the form sets the Var_Global transfer fields
 * and disables itself. timerCarre_Log then polls until InOUTcontrol returns to 0 and fills the
 * grid from the buffer. Edits are checked by Veri_Edit_tab and packed back into the buffers by
 * Pres_carr_Buff. They are then either written to an encrypted text file or sent by setting
 * InOUTcontrol to 59 and polling with timerGrava_Tab_Log, while a 300 ms timer keeps the editing
 * controls in step with Var_Global.Senha_OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;



namespace Power_Control
{
	public class Log_temp_bat : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to 1 by the apply button while a write is in progress; timerGrava_Tab_Log only acts
		/// on its tick while this is 1, and sets it back to 0 when done.
		/// </summary>
		private int Apl=0;
		/// <summary>
		/// Byte offset reached by Pres_carr_Buff: 3 per packed row, 0 for an empty grid, and
		/// negative after a failed row, so callers go on only when it is above 0. Example: 4 rows
		/// give 12.
		/// </summary>
		private int Ponteiro=0;		
		/// <summary>
		/// Index of the last clicked grid row, -1 until a row is clicked; add inserts after it and
		/// remove deletes it.
		/// </summary>
		private int Posi_Linha=-1;

		/// <summary>
		/// Characters rejected in the temperature columns, filled by Char_nao_permitido_Temp; cell
		/// text containing any of them is cleared.
		/// </summary>
		private char [] trim_Temp = new char[256];
		/// <summary>
		/// Characters rejected in the factor column, filled by Char_nao_permitido_Fator.
		/// </summary>
		private char [] trim_Fator = new char[256];
		/// <summary>
		/// Scratch copy used by Ajus_Pos_Tab_Log to renumber rows: 16 rows by the grid's 5 columns,
		/// enough for the 15-row cap.
		/// </summary>
		string[,] Tab_Log = new string[16,5];

		private System.Windows.Forms.DataGridView dataGridViewLog_temp_bat;
		private System.Windows.Forms.Timer timerCarre_Log;
		private System.Windows.Forms.ProgressBar progressBarCar_Log;
		private System.Windows.Forms.Button buttonImport_Tab;
		private System.Windows.Forms.Button buttonExport_tab;
		/// <summary>
		/// The designer hides the key box, the provider box and their labels, so export and import
		/// use the preset key text and the provider selected at load.
		/// </summary>
		private System.Windows.Forms.Label lblCryptProvider;
		private System.Windows.Forms.ComboBox comboBoxCryptProvider;
		private System.Windows.Forms.TextBox textBoxCryptKey;
		private System.Windows.Forms.Label lblKey;
		private System.Windows.Forms.Button buttonRem_linha;
		private System.Windows.Forms.Button buttonAdd_linha;
		private System.Windows.Forms.Button buttonApl_Config_Tab_Log;
		private System.Windows.Forms.Timer timerGrava_Tab_Log;
		private System.Windows.Forms.TextBox textBoxTotal_hor_fat;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button buttonAtualiza;
		private System.Windows.Forms.Timer timerAtua;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Log_temp_bat()
		{
		//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Fills trim_Temp with codes 0-44, 46-47 and 58-256, so only a minus sign (45) and digits
		/// (48-57) pass; a decimal point (46) is rejected. Each loop shifts the code past a skipped
		/// range: slots 45-46 hold codes 46-47 and slots 47-245 hold codes 58-256. Slots 246-255
		/// keep '\0', which is already listed.
		/// </summary>
		public void Char_nao_permitido_Temp()
		{
            int Pos=0;

            while (Pos<=44)
            {
				trim_Temp[Pos] = Convert.ToChar(Pos);
                ++Pos;
            }
			
            Pos=45;

            while (Pos<=46)
            {
				trim_Temp[Pos] = Convert.ToChar(Pos+1);
                ++Pos;
            }

            Pos=47;

            while (Pos<=245)
            {
				trim_Temp[Pos] = Convert.ToChar(Pos+11);
                ++Pos;
            }

		}

		/// <summary>
		/// Fills trim_Fator with codes 0-47 and 58-255, so only the digits 0-9 pass, with no sign
		/// and no decimal point. Slots 48-245 hold codes 58-255 and the last ten slots keep '\0'.
		/// </summary>
		public void Char_nao_permitido_Fator()
		{
            int Pos=0;

            while (Pos<=47)
            {
				trim_Fator[Pos] = Convert.ToChar(Pos);
                ++Pos;
            }
			
            Pos=48;

            while (Pos<=245)
            {
				trim_Fator[Pos] = Convert.ToChar(Pos+10);
                ++Pos;
            }
		}

		/// <summary>
		/// Adds the five columns in a fixed order (position, lower bound, upper bound, factor,
		/// hours); every other method addresses cells by these indexes. Position and hours are
		/// read-only, and no column sorts, so grid order stays buffer order.
		/// </summary>
		public void Cria_Tabela_Log_Temp_Bat()
		{
			DataGridViewTextBoxColumn Posi = new DataGridViewTextBoxColumn();
			Posi.DataPropertyName = "Posi";
			//
			//
			DataGridViewTextBoxColumn Temp_MA = new DataGridViewTextBoxColumn();
			Temp_MA.DataPropertyName = "Temp_MA";
			Temp_MA.HeaderText = "Temp ( ºC )  > = ";
			//
			//
			DataGridViewTextBoxColumn Temp_ME = new DataGridViewTextBoxColumn();
			Temp_ME.DataPropertyName = "Temp_ME";
			Temp_ME.HeaderText = "Temp ( ºC )  < ";
			//
			//
			DataGridViewTextBoxColumn Fator = new DataGridViewTextBoxColumn();
			Fator.DataPropertyName = "Ftor";
			//
			//
			DataGridViewTextBoxColumn Hor = new DataGridViewTextBoxColumn();
			Hor.DataPropertyName = "Hor";
			//
			dataGridViewLog_temp_bat.Columns.Add(Posi);
			dataGridViewLog_temp_bat.Columns[0].Width=65;
			dataGridViewLog_temp_bat.Columns[0].ReadOnly=true;
			dataGridViewLog_temp_bat.Columns[0].SortMode=DataGridViewColumnSortMode.NotSortable;
			//
			dataGridViewLog_temp_bat.Columns.Add(Temp_MA);
			dataGridViewLog_temp_bat.Columns[1].Width=100;
			dataGridViewLog_temp_bat.Columns[1].ReadOnly=false;
			dataGridViewLog_temp_bat.Columns[1].SortMode=DataGridViewColumnSortMode.NotSortable;
			//
			dataGridViewLog_temp_bat.Columns.Add(Temp_ME);
			dataGridViewLog_temp_bat.Columns[2].Width=100;
			dataGridViewLog_temp_bat.Columns[2].ReadOnly=false;
			dataGridViewLog_temp_bat.Columns[2].SortMode=DataGridViewColumnSortMode.NotSortable;
			//
			dataGridViewLog_temp_bat.Columns.Add(Fator);
			dataGridViewLog_temp_bat.Columns[3].Width=50;
			dataGridViewLog_temp_bat.Columns[3].ReadOnly=false;
			dataGridViewLog_temp_bat.Columns[3].SortMode=DataGridViewColumnSortMode.NotSortable;			
			//
			dataGridViewLog_temp_bat.Columns.Add(Hor);
			dataGridViewLog_temp_bat.Columns[4].Width=100;
			dataGridViewLog_temp_bat.Columns[4].ReadOnly=true;
			dataGridViewLog_temp_bat.Columns[4].SortMode=DataGridViewColumnSortMode.NotSortable;
			//
			dataGridViewLog_temp_bat.AlternatingRowsDefaultCellStyle.BackColor=Color.LightSteelBlue;
			//

			switch (Convert.ToInt16 (Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03)))
			{
				case 0:					
					label14.Text="Dias";
					buttonExport_tab.Text="Exportar Tab.";
					buttonImport_Tab.Text="Importar Tab.";
					Posi.HeaderText = "Posição";
					Fator.HeaderText = "Fator";
					Hor.HeaderText = "Horas";
					buttonAdd_linha.Text="Ad Linha";
					buttonRem_linha.Text="Ex Linha";
					buttonAtualiza.Text="Atualizar";
					buttonApl_Config_Tab_Log.Text="Aplicar";
					this.Text=" ---- Log Temperatura de Bateria ----";
					break;
				
				case 1:
					label14.Text="Dias";
					buttonExport_tab.Text="Exportar Tab.";
					buttonImport_Tab.Text="Importar Tab.";
					Posi.HeaderText = "Posición";
					Fator.HeaderText = "Factor";
					Hor.HeaderText = "Horas";
					buttonAdd_linha.Text="Añadir L.";
					buttonRem_linha.Text="Borrar L.";
					buttonAtualiza.Text="Actualizar";
					buttonApl_Config_Tab_Log.Text="Aplicar";
					this.Text=" ---- Log Temperatura de la Bateria ----";
					break;
				
				case 2:
					label14.Text="Days";
					buttonExport_tab.Text="Export Table";
					buttonImport_Tab.Text="Import Table";
					Posi.HeaderText = "Position";
					Fator.HeaderText = "Factor";
					Hor.HeaderText = "Hours";
					buttonAdd_linha.Text="Add Row";
					buttonRem_linha.Text="Delete Row";
					buttonAtualiza.Text="Update";
					buttonApl_Config_Tab_Log.Text="Apply";
					this.Text=" ---- Battery Temperature Log ----";						
					break;
			}

		}

		/// <summary>
		/// Appends rows from INLog_Temp_Bat without clearing the grid, so callers clear it first.
		/// The buffer holds 3-byte slots at offsets 0, 3, ..., 42 (15 slots), ordered factor, lower
		/// bound, upper bound; the hour count for the slot at Pos sits in bytes Pos+48 to Pos+50.
		/// </summary>
		public void Carrega_Tabela_Log_Temp_Bat()
		{
			int Posi=0;
			int Sinal;

			for (int Pos=0;Pos<=42;Pos+=3)
			{
				// A slot whose three bytes sum to zero marks the end of the table.
				if ((Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos])+Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+1])+Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+2])) != 0)
				{
					dataGridViewLog_temp_bat.Rows.Insert(Posi,Convert.ToString(Posi+1));
					// Temperatures are sign-and-magnitude bytes: bit 7 is the sign and the low 7
					// bits are the value. Example: 0x8A gives -10 and 0x0A gives 10.
					Sinal = Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+1] & 0x80);
					if (Sinal==0)
					{
						dataGridViewLog_temp_bat.Rows[Posi].Cells[1].Value=Convert.ToString(Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+1] & 0x7F));
					}
					else
					{
						dataGridViewLog_temp_bat.Rows[Posi].Cells[1].Value=Convert.ToString(Convert.ToInt32(Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+1] & 0x7F))*-1);
					}
					Sinal = Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+2] & 0x80);
					if (Sinal==0)
					{
						dataGridViewLog_temp_bat.Rows[Posi].Cells[2].Value=Convert.ToString(Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+2] & 0x7F));
					}
					else
					{
						dataGridViewLog_temp_bat.Rows[Posi].Cells[2].Value=Convert.ToString(Convert.ToInt32(Convert.ToInt32 (Var_Global.INLog_Temp_Bat[Pos+2] & 0x7F))*-1);
					}
					dataGridViewLog_temp_bat.Rows[Posi].Cells[3].Value=Convert.ToString(Var_Global.INLog_Temp_Bat[Pos]);
					// Hours combine three bytes weighted 65535, 256 and 1. Example: bytes 0, 1 and
					// 44 give 256 + 44 = 300.
					dataGridViewLog_temp_bat.Rows[Posi].Cells[4].Value=Convert.ToString(Convert.ToInt64(Convert.ToInt64(Var_Global.INLog_Temp_Bat[Pos+48]*65535)+Convert.ToInt64(Var_Global.INLog_Temp_Bat[Pos+49]*256)+Convert.ToInt64(Var_Global.INLog_Temp_Bat[Pos+50])));
					++Posi;
				}
				else
				{
					// Setting Pos to INtab_Bat_Config.Length leaves the loop whenever that length
					// is above 42, so no slot after the zero one is read.
					Pos=Var_Global.INtab_Bat_Config.Length;
				}

			}
		}


		/// <summary>
		/// Checks the cells of columns 1 to 3 in place, clearing any bad value and showing the
		/// message in the chosen language; column 4 has no branch. Empty cells are skipped, so a
		/// blank value passes here and is only caught when Pres_carr_Buff packs the table.
		/// </summary>
		public void Veri_Edit_tab()
		{
			string Result="";

			for (int Pos1=0;Pos1<dataGridViewLog_temp_bat.Rows.Count;Pos1++)
			{
				for (int Pos2=1;Pos2<dataGridViewLog_temp_bat.ColumnCount;Pos2++)
				{
					Result=Convert.ToString(dataGridViewLog_temp_bat.Rows[Pos1].Cells[Pos2].Value);

					if (Result!="")
					{
						if (Pos2==1)
						{
							try
							{
								// A rejected character blanks the text, which then fails the range
								// test below and shows the message. Text that still cannot be
								// parsed, such as a lone '-', throws and is cleared by the catch.
								if (Result.IndexOfAny(trim_Temp)>=0)
								{
									Result="";
								}

								// The lower bound must lie between -50 and 90 inclusive.
								if (Result=="" ||  Convert.ToInt32(Result)<(-50) || Convert.ToInt32(Result)>90)
								{
									MessageBox.Show(Func_msg.Msg_Temp_Log(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
									Result="";
								}

								dataGridViewLog_temp_bat.Rows[Pos1].Cells[Pos2].Value=Result;
							}
							catch
							{
								dataGridViewLog_temp_bat.Rows[Pos1].Cells[Pos2].Value="";
								MessageBox.Show(Func_msg.Msg_Temp_Log(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
							}
						}

						if (Pos2==2)
						{
							try
							{
								if (Result.IndexOfAny(trim_Temp)>=0)
								{
									Result="";
								}

								// The upper bound uses the same range; because trim_Temp rejects
								// '.', the decimal parse only ever sees whole numbers.
								if (Result=="" || Convert.ToDecimal(Result)<(-50) || Convert.ToDecimal(Result)>90)
								{
									MessageBox.Show(Func_msg.Msg_Temp_Log(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
									Result="";
								}

								dataGridViewLog_temp_bat.Rows[Pos1].Cells[Pos2].Value=Result;
							}
							catch
							{
								dataGridViewLog_temp_bat.Rows[Pos1].Cells[Pos2].Value="";
								MessageBox.Show(Func_msg.Msg_Temp_Log(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
							}
						}

						if (Pos2==3)
						{
							try
							{
								if (Result.IndexOfAny(trim_Fator)>=0)
								{
									Result="";
								}

								// The factor must be a whole number from 0 to 100.
								if (Result=="" || Convert.ToDecimal(Result)<(0) || Convert.ToDecimal(Result)>100)
								{
									MessageBox.Show(Func_msg.Msg_Fator_Log(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
									Result="";
								}

								dataGridViewLog_temp_bat.Rows[Pos1].Cells[Pos2].Value=Result;
								if (Result!="")
								{
									// A zero factor colours the row pink. Any other factor
									// restores the white or LightSteelBlue colour chosen by row
									// parity, so a row that stops being zero loses its pink.
									if (Convert.ToInt16 (Result)==0)
									{
                                        dataGridViewLog_temp_bat.Rows[Pos1].DefaultCellStyle.BackColor=Color.LightPink;
									}
									else
									{
										if (Convert.ToInt16 (Pos1 % 2)==0)
										{
											dataGridViewLog_temp_bat.Rows[Pos1].DefaultCellStyle.BackColor=Color.White;
										}
										else
										{
											dataGridViewLog_temp_bat.Rows[Pos1].DefaultCellStyle.BackColor=Color.LightSteelBlue;
										}
									}
								}
								else
								{
									if (Convert.ToInt16 (Pos1 % 2)==0)
									{
										dataGridViewLog_temp_bat.Rows[Pos1].DefaultCellStyle.BackColor=Color.White;
									}
									else
									{
										dataGridViewLog_temp_bat.Rows[Pos1].DefaultCellStyle.BackColor=Color.LightSteelBlue;
									}
								}
							}
							catch
							{
								dataGridViewLog_temp_bat.Rows[Pos1].Cells[Pos2].Value="";
								MessageBox.Show(Func_msg.Msg_Fator_Log(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Packs the grid into the same 3-byte slots Carrega_Tabela_Log_Temp_Bat reads, writing
		/// each byte to both OUTreportConfigEEPROM and INLog_Temp_Bat; hours are not packed.
		/// OUTreportConfigEEPROM is zeroed first so the bytes after the last row stay 0, which is
		/// the end marker the loader looks for. Callers clear INLog_Temp_Bat beforehand for the
		/// same reason.
		/// </summary>
		public void Pres_carr_Buff()
		{
			try
			{
				Ponteiro=0;
				for (int Pos=0;Pos<Var_Global.OUTreportConfigEEPROM.Length;Pos++)
				{
					Var_Global.OUTreportConfigEEPROM[Pos]=Convert.ToByte(0);
                }
				
					
				if (dataGridViewLog_temp_bat.RowCount>0)
                {
					for (int Pos=0;Pos<dataGridViewLog_temp_bat.RowCount;Pos++)
					{
					
						try
						{
							//
							Var_Global.OUTreportConfigEEPROM[Ponteiro]=Convert.ToByte(Convert.ToDecimal(dataGridViewLog_temp_bat.Rows[Pos].Cells[3].Value));
							Var_Global.INLog_Temp_Bat[Ponteiro]=Convert.ToByte(Convert.ToDecimal(dataGridViewLog_temp_bat.Rows[Pos].Cells[3].Value));
							//
							//
							decimal Temp = Convert.ToDecimal(dataGridViewLog_temp_bat.Rows[Pos].Cells[1].Value);

							// A negative temperature is stored as its magnitude plus 128. Example:
							// -10 becomes 138 (0x8A), while 25 stays 25.
							if (Temp<0)
							{
								Temp*=(-1);
								Temp+=128;
							}

							Var_Global.OUTreportConfigEEPROM[Ponteiro+1]=Convert.ToByte(Temp);
							Var_Global.INLog_Temp_Bat[Ponteiro+1]=Convert.ToByte(Temp);
							//
							//
							Temp = Convert.ToDecimal(dataGridViewLog_temp_bat.Rows[Pos].Cells[2].Value);

							if (Temp<0)
							{
								Temp*=(-1);
								Temp+=128;
							}

							Var_Global.OUTreportConfigEEPROM[Ponteiro+2]=Convert.ToByte(Temp);
							Var_Global.INLog_Temp_Bat[Ponteiro+2]=Convert.ToByte(Temp);
						}
						catch
						{
							// A blank or unparsable cell ends packing: Pos=1000 exits the loop,
							// and Ponteiro ends at -97 after the += 3 below, so callers skip
							// sending and exporting. Slots packed before the failure stay in both
							// buffers.
							Ponteiro=-100;
							Pos=1000;
							MessageBox.Show(Func_msg.Msg_Valor_Branco(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
						}

						Ponteiro+=3;
					} 
				}
				else
				{
					// With no rows Ponteiro stays 0, so callers also skip.
					MessageBox.Show(Func_msg.Msg_Tab_Branco(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
				}
			}
			catch(Exception E)
			{
				MessageBox.Show(E.Message);
			}
		}


		/// <summary>
		/// Zeroes the whole shared log buffer, hour bytes included.
		/// </summary>
		public void Apaga_Buffer_Tab_Log()
		{
			for (int Pos=0;Pos<Var_Global.INLog_Temp_Bat.Length;Pos++)
			{
				Var_Global.INLog_Temp_Bat[Pos]=Convert.ToByte(0);
			}
		}


		public void Limpa_Tab_Log_Temp_Bat()
		{
			try
			{
				dataGridViewLog_temp_bat.Rows.Clear();
			}
			catch(Exception E)
			{
				MessageBox.Show(E.Message);
			}
		}


		/// <summary>
		/// Renumbers column 0 as 1..n after a row is inserted or removed. It copies every cell to
		/// Tab_Log, rewrites the positions there and copies everything back. Tab_Log has 16 rows
		/// and the add button keeps the grid at 15 or fewer.
		/// </summary>
		public void Ajus_Pos_Tab_Log()
		{

			for (int Pos=0;Pos<(dataGridViewLog_temp_bat.Rows.Count);Pos++)
			{
				for (int Pos2=0;Pos2<dataGridViewLog_temp_bat.ColumnCount;Pos2++)
				{
					Tab_Log[Pos,Pos2]=Convert.ToString(dataGridViewLog_temp_bat.Rows[Pos].Cells[Pos2].Value);

				}
			}

			for (int Pos=0;Pos<dataGridViewLog_temp_bat.Rows.Count;++Pos)
			{
				Tab_Log[Pos,0]= Convert.ToString(Pos+1);
			}

			for (int Pos=0;Pos<dataGridViewLog_temp_bat.Rows.Count;Pos++)
			{
				for (int Pos2=0;Pos2<dataGridViewLog_temp_bat.ColumnCount;Pos2++)
				{
					dataGridViewLog_temp_bat.Rows[Pos].Cells[Pos2].Value=Tab_Log[Pos,Pos2];
				}
				
			}
		}

		/// <summary>
		/// Shows, in the box labelled days, the sum of factor times hours over rows with a nonzero
		/// factor, divided by 24 and rounded to 2 places. Example: rows (factor 2, 36 h) and
		/// (factor 1, 12 h) give (72 + 12) / 24 = 3.5. Non-numeric text in a factor or hours cell
		/// throws and shows the exception text instead.
		/// </summary>
		public void Soma_horas_fator()
		{
			try
			{
				double Total=0;
				for (int Pos=0;Pos<dataGridViewLog_temp_bat.Rows.Count;Pos++)
				{
					if (Convert.ToInt32 (dataGridViewLog_temp_bat.Rows[Pos].Cells[3].Value) != 0)
					{
						Total+=((Convert.ToDouble (dataGridViewLog_temp_bat.Rows[Pos].Cells[3].Value))*(Convert.ToDouble (dataGridViewLog_temp_bat.Rows[Pos].Cells[4].Value)));
					}
				}
				
				Total/=(24);
                
				textBoxTotal_hor_fat.Text=Convert.ToString(Convert.ToDouble(Math.Round(Total,2)));
			}				
			catch(Exception E)
			{
				MessageBox.Show(E.Message);
			}
		}



		/// <summary>
		/// Zeroes the write-confirmation buffer and the resend buffer over the length of
		/// INResp_Grav_EEPROM before a new write starts.
		/// </summary>
		public void Apaga_Buffer_confir_EEPROM()
		{
			for (int Pos=0;Pos<Var_Global.INResp_Grav_EEPROM.Length;Pos++)
			{
				Var_Global.INResp_Grav_EEPROM[Pos]=Convert.ToByte(0);
				Var_Global.OUReenvi_EEPROM[Pos]=Convert.ToByte(0);
			}
		}

		/// <summary>
		/// Enables the import, apply and row buttons and the grid while Var_Global.Senha_OK is
		/// true, and disables them otherwise. The import button's state stands for the whole set,
		/// so the controls only switch when the flag changes. The export button is left as it is.
		/// </summary>
		public void Senha_OK()
		{
			if (!Var_Global.Senha_OK)
			{
				if (buttonImport_Tab.Enabled==true)
				{
					buttonImport_Tab.Enabled=false;
					buttonApl_Config_Tab_Log.Enabled=false;
					buttonRem_linha.Enabled=false;
					buttonAdd_linha.Enabled=false;
					dataGridViewLog_temp_bat.Enabled=false;
				}
			}
			else
			{
				if (buttonImport_Tab.Enabled==false)
				{
					buttonImport_Tab.Enabled=true;
					buttonApl_Config_Tab_Log.Enabled=true;
					buttonRem_linha.Enabled=true;
					buttonAdd_linha.Enabled=true;
					dataGridViewLog_temp_bat.Enabled=true;
				}
			}
		}

		/// <summary>
		/// Order matters: the columns must exist before the load timer adds rows, and both
		/// character tables must be filled before the first Veri_Edit_tab. The form stays disabled
		/// until timerCarre_Log sees the read finish.
		/// </summary>
		private void Log_temp_bat_Load(object sender, System.EventArgs e)
		{
			Apaga_Buffer_Tab_Log();
			textBoxTotal_hor_fat.Text=string.Empty;
			Cria_Tabela_Log_Temp_Bat();
			Char_nao_permitido_Temp();
			Char_nao_permitido_Fator();
            this.Enabled=false;
            comboBoxCryptProvider.DataSource = Enum.GetValues(typeof(CryptProvider));
            comboBoxCryptProvider.SelectedIndex = 0;
			// buttonAtualiza_Click sets the same transfer values; keep the two in step.
			Var_Global.Arquivo="";
			Var_Global.H_EEPROM=0;
			Var_Global.M_EEPROM=62;
			Var_Global.L_EEPROM=0;
			Var_Global.QTD_bytes=58;
			Var_Global.InOUTcontrol=58;
			timerCarre_Log.Enabled=true;

			Senha_OK();
		}

		/// <summary>
		/// While InOUTcontrol is nonzero, each tick advances the bar by 4: from the starting value
		/// 2, five ticks reach 22. When it reads 0, the table is filled, totalled and validated,
		/// and the password timer starts. A nonzero ErroLoad stops the timer and closes the form.
		/// </summary>
		private void timerCarre_Log_Tick(object sender, System.EventArgs e)
		{
			if (Var_Global.ErroLoad==0)
			{
				if (Var_Global.InOUTcontrol==0)
				{
					Carrega_Tabela_Log_Temp_Bat();
					Soma_horas_fator();
					progressBarCar_Log.Value=22;
					progressBarCar_Log.Visible=false;
					timerCarre_Log.Enabled=false;
					buttonApl_Config_Tab_Log.Visible=true;
					buttonAdd_linha.Visible=true;
					buttonRem_linha.Visible=true;
					buttonAtualiza.Visible=true;
					Veri_Edit_tab();
					timerAtua.Enabled=true;
					this.Enabled=true;
					
				}
				else
				{
					// The bar's Maximum is 22 and a Value past it throws, so the bar holds there
					// until the read ends.
					if (progressBarCar_Log.Value==22)
					{}	
					else
					{
						progressBarCar_Log.Value+=4;
					}
				}
			}
			else
			{
				timerCarre_Log.Enabled=false;
				MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
				this.Enabled=true; // Mono ignores Close() on a disabled form
				this.Close();
			}
		}

		/// <summary>
		/// Records the clicked row for the add and remove buttons; a header click (row -1) asks the
		/// user to pick a row instead.
		/// </summary>
		private void dataGridViewLog_temp_bat_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex>=0)
				{
					Posi_Linha=e.RowIndex;
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
				}
			}
			catch(Exception E)
			{
				MessageBox.Show(E.Message);
			}
		}

		/// <summary>
		/// Revalidates the whole table each time the current cell moves, so a bad entry is cleared
		/// as soon as the user leaves it.
		/// </summary>
		private void dataGridViewLog_temp_bat_CurrentCellChanged(object sender, System.EventArgs e)
		{
			Veri_Edit_tab();
		}

		/// <summary>
		/// Packs the grid first, and only a successful pack (Ponteiro above 0) opens the save
		/// dialog. Packing also clears and rewrites INLog_Temp_Bat, which drops the hour bytes held
		/// there.
		/// </summary>
		private void buttonExport_tab_Click(object sender, System.EventArgs e)
		{
			Veri_Edit_tab();
			Apaga_Buffer_Tab_Log();
			Pres_carr_Buff();
			if (Ponteiro>0)
			{
				
				String Result;
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				switch (Convert.ToInt16 (Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03)))
				{
					case 0:					
						saveFileDialog1.Title = "Salvar Arquivo";
						break;
					case 1:
						saveFileDialog1.Title = "Salvar Archivo";
						break;
					case 2:
						saveFileDialog1.Title = "Save File";
						break;
				}
				saveFileDialog1.Filter = "TXT (*.txt)|*.txt";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					try
					{
						if (Var_Global.ErroLoad==0)
						{
							// File layout: one encrypted header line, an empty line, then one
							// encrypted line per byte of OUTreportConfigEEPROM holding its decimal
							// value; buttonImport_Tab_Click reads the file back in the same order.
							StreamWriter arquivo = new StreamWriter(saveFileDialog1.OpenFile());				
		
							// Salvando Inicio do Arquivo que identifica a configuração do medidor
							string Texto = "Log Temperatura de Bateria";
							string key = textBoxCryptKey.Text;
							Crypt crypt = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
							crypt.Key = key;
							Result = crypt.Encrypt(Texto);
							arquivo.WriteLine(Convert.ToString(Result));
							// Salvando Inicio do Arquivo que identifica a configuração do medidor
		
							arquivo.WriteLine("");
						
							for (int Pos1=0;Pos1<Var_Global.OUTreportConfigEEPROM.Length;Pos1++)
							{
								string text=Convert.ToString(Convert.ToDecimal(Var_Global.OUTreportConfigEEPROM[Pos1]));
								string key1 = textBoxCryptKey.Text;
								// A new Crypt is made for each line with the same provider and
								// key, so each line is encrypted on its own and can be decrypted
								// on its own.
								Crypt crypt1 = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
								crypt1.Key = key1;
								Result = crypt1.Encrypt(text);
								arquivo.WriteLine(Convert.ToString(Result));
							}
						
							arquivo.Close();
	
							MessageBox.Show(Func_msg.Msg_Exp_Arq_PC(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
						}
						else
						{
							MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
							this.Close();
						}
					}
					catch(Exception E)
					{
						MessageBox.Show(E.Message);
					}
				}
			}
		}

		/// <summary>
		/// Accepts a file only if its first line decrypts to the header text that export writes. It
		/// then skips the empty line and reads one line per byte of INLog_Temp_Bat, parsing each
		/// decrypted value as a byte. Import only refills the buffer and the grid; nothing is sent
		/// until Apply.
		/// </summary>
		private void buttonImport_Tab_Click(object sender, System.EventArgs e)
		{
			// Set to 0 before reading; a nonzero value after a Decrypt call stops the read with an
			// error message.
			Var_Global.ErroTxt=0;
			String Result;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			switch (Convert.ToInt16 (Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03)))
			{
				case 0:					
					openFileDialog1.Title = "Carregar Arquivo";
					break;
				case 1:
					openFileDialog1.Title = "Cargar Archivo";
					break;
				case 2:
					openFileDialog1.Title = "Import File";
					break;
			}
			openFileDialog1.Filter = "TXT (*.txt)|*.txt";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					if (Var_Global.ErroLoad==0)
					{
						StreamReader arquivo = new StreamReader(openFileDialog1.OpenFile());
						
						// Verificando inicio do Arquivo que identifica a configuração do medidor
						string Ver = Convert.ToString(arquivo.ReadLine());
						string key = textBoxCryptKey.Text;
						Crypt crypt = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
						crypt.Key = key;
						Result=crypt.Decrypt(Ver);
					
						if (Result=="Log Temperatura de Bateria")
						{
							// Limpando Buffer Tabela de Log
							Apaga_Buffer_Tab_Log();
							// Limpando Buffer Tabela de Log
							arquivo.ReadLine();
							for (int Pos1=0;Pos1<Var_Global.INLog_Temp_Bat.Length;Pos1++)
							{
								// Lendo Arquivo
								string Line = Convert.ToString(arquivo.ReadLine());
								string key1 = textBoxCryptKey.Text;
								Crypt crypt1 = new Crypt((CryptProvider)comboBoxCryptProvider.SelectedItem);
								crypt1.Key = key1;
								Result=crypt1.Decrypt(Line);

								if (Var_Global.ErroTxt==0)
								{
									// A value above 255 or non-numeric text throws into the outer
									// catch, which leaves the buffer partly filled.
									Var_Global.INLog_Temp_Bat[Pos1]=Convert.ToByte(Convert.ToDecimal(Result.ToString()));
								}
								else
								{
									MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
									Pos1=Var_Global.INLog_Temp_Bat.Length;
								}
							}
                            arquivo.Close();
						
							if (Var_Global.ErroTxt==0)
							{
								// The grid is rebuilt only when every line decoded.
								Limpa_Tab_Log_Temp_Bat();
								Carrega_Tabela_Log_Temp_Bat();
								MessageBox.Show(Func_msg.Msg_Tab_Carr(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
							}
						}
						else
						{
							arquivo.Close();
							MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3))
								,"Power Control");
						}
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
						this.Close();
					}
				}
				catch
				{
					MessageBox.Show(Func_msg.Msg_Err_Txt(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
				}
			}
			openFileDialog1.Dispose();
		}

		/// <summary>
		/// Adds a blank row after the selected one, or at the end when no valid row is selected,
		/// then renumbers. The 15-row cap matches the 15 slots Carrega_Tabela_Log_Temp_Bat reads.
		/// </summary>
		private void buttonAdd_linha_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dataGridViewLog_temp_bat.Rows.Count<15)
				{
					if (Posi_Linha>=0 && Posi_Linha<dataGridViewLog_temp_bat.Rows.Count)
					{
						if (dataGridViewLog_temp_bat.Rows.Count==0)
						{
							dataGridViewLog_temp_bat.Rows.Insert(Posi_Linha,"");
						}
						else
						{
							dataGridViewLog_temp_bat.Rows.Insert((Posi_Linha+1),"");
						}
					
						Ajus_Pos_Tab_Log();
					}
					else
					{
						dataGridViewLog_temp_bat.Rows.Insert(dataGridViewLog_temp_bat.Rows.Count,"");
						Ajus_Pos_Tab_Log();
					}
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Fim_tab_Log(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
				}
			}
			catch(Exception E)
			{
				MessageBox.Show(E.Message);
			}
		}

		/// <summary>
		/// Removes the selected row and renumbers. Posi_Linha keeps its value, so a second click
		/// removes the row that moved into that place, or asks for a selection if the removed row
		/// was the last one.
		/// </summary>
		private void buttonRem_linha_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (Posi_Linha>=0)
				{
					if (Posi_Linha<Convert.ToInt16 (dataGridViewLog_temp_bat.Rows.Count))
					{
						dataGridViewLog_temp_bat.Rows.RemoveAt(Posi_Linha);

						Ajus_Pos_Tab_Log();
					}
					else
					{
						MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
					}
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
				}
			}
			catch(Exception E)
			{
				MessageBox.Show(E.Message);
			}
		}

		/// <summary>
		/// Runs every 200 ms after Apply. While InOUTcontrol is nonzero the bar creeps up by 1,
		/// reaching 22 from 2 after 20 ticks. At 0 the grid is rebuilt from INLog_Temp_Bat, the
		/// timer values raised by Apply go back to 10 and 300, bit 0x04 of ReleTest9 is set and the
		/// form is re-enabled.
		/// </summary>
		private void timerGrava_Tab_Log_Tick(object sender, System.EventArgs e)
		{
			if (Var_Global.ErroLoad==0)
			{
				if (Apl==1)
				{
					if (Var_Global.InOUTcontrol==0)
					{
						progressBarCar_Log.Value=22;
						Limpa_Tab_Log_Temp_Bat();
						Carrega_Tabela_Log_Temp_Bat();
						Soma_horas_fator();
						timerGrava_Tab_Log.Enabled=false;
						Var_Global.Val_Est_TimerBuff=10;
						Var_Global.Val_Est_TimerAtua=300;
						Veri_Edit_tab();
						MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3))
							,"Power Control");
						progressBarCar_Log.Visible=false;
						buttonApl_Config_Tab_Log.Visible=true;
						buttonAdd_linha.Visible=true;
						buttonRem_linha.Visible=true;
						buttonAtualiza.Visible=true;
						Var_Global.ReleTest9=Convert.ToByte(Var_Global.ReleTest9 | 0x04);
						this.Enabled=true;
						Apl=0;

					}
					else
					{
						if (progressBarCar_Log.Value==22)
						{}	
						else
						{
							progressBarCar_Log.Value=progressBarCar_Log.Value+1;
						}
					}
				}
			}
			else
			{
				timerGrava_Tab_Log.Enabled=false;
				MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
				this.Close();
			}
		}

		/// <summary>
		/// Packs the grid and, if packing succeeded, prepares the write. It clears the confirmation
		/// buffers, sets InOUTcontrol to 59 with the same address fields and byte count as the
		/// read, and raises the two timer values. The form stays disabled with Apl at 1 until
		/// timerGrava_Tab_Log sees InOUTcontrol return to 0.
		/// </summary>
		private void buttonApl_Config_Tab_Log_Click(object sender, System.EventArgs e)
		{
			Veri_Edit_tab();
			Apaga_Buffer_Tab_Log();
			Pres_carr_Buff();
			try
			{
				if (Var_Global.ErroLoad==0)
				{
					if (Ponteiro>0)
					{
						Apaga_Buffer_confir_EEPROM();
						Var_Global.Fim_Grav_EEPROM=0;
						Var_Global.InOUTcontrol=59;
						Var_Global.H_EEPROM=0;
						Var_Global.M_EEPROM=62;
						Var_Global.L_EEPROM=0;
						Var_Global.Val_Est_TimerBuff=300;
						Var_Global.Val_Est_TimerAtua=900;
						Var_Global.QTD_bytes=58;
						Var_Global.Qtd_Env_EEPROM=2;
						Var_Global.Qtd_Ult_Env_EEPROM=38;
						buttonApl_Config_Tab_Log.Visible=false;
						buttonAdd_linha.Visible=false;
						buttonRem_linha.Visible=false;
						buttonAtualiza.Visible=false;
						progressBarCar_Log.Value=2;
						progressBarCar_Log.Visible=true;
						timerGrava_Tab_Log.Enabled=true;
						Apl=1;
						this.Enabled=false;
					}
					else
					{
						// The pack failed or the grid was empty: show the table error and restore
						// the buttons without starting a write.
						progressBarCar_Log.Value=22;
						timerGrava_Tab_Log.Enabled=false;
						Var_Global.Val_Est_TimerBuff=10;
						Var_Global.Val_Est_TimerAtua=300;
						MessageBox.Show(Func_msg.Msg_Tab_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3))
							,"Power Control");
						progressBarCar_Log.Visible=false;
						buttonApl_Config_Tab_Log.Visible=true;
						buttonAdd_linha.Visible=true;
						buttonRem_linha.Visible=true;
						this.Enabled=true;
						Apl=0;
					}
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x3)),"Power Control");
					this.Close();
				}
			}
			catch(Exception E)
			{
				MessageBox.Show(E.Message);
			} 
		}

		/// <summary>
		/// Discards local edits and restarts the read: clears the buffer, the total and the grid,
		/// hides the buttons and sets the same transfer values as the load handler, so that
		/// timerCarre_Log_Tick refills the table.
		/// </summary>
		private void buttonAtualiza_Click(object sender, System.EventArgs e)
		{
			for (int Pos=0;Pos<Var_Global.INLog_Temp_Bat.Length;Pos++)
			{
				Var_Global.INLog_Temp_Bat[Pos]=Convert.ToByte(0);
			}
			textBoxTotal_hor_fat.Text=string.Empty;
			Limpa_Tab_Log_Temp_Bat();
			progressBarCar_Log.Value=2;
			buttonApl_Config_Tab_Log.Visible=false;
			buttonAdd_linha.Visible=false;
			buttonRem_linha.Visible=false;
			buttonAtualiza.Visible=false;
			this.Enabled=false;
			progressBarCar_Log.Visible=true;
			Var_Global.H_EEPROM=0;
			Var_Global.M_EEPROM=62;
			Var_Global.L_EEPROM=0;
			Var_Global.QTD_bytes=58;
			Var_Global.InOUTcontrol=58;
			timerCarre_Log.Enabled=true;
		}

		/// <summary>
		/// Every 300 ms, keeps the editing controls in step with the password flag.
		/// </summary>
		private void timerAtua_Tick(object sender, System.EventArgs e)
		{
			Senha_OK();
		}

		/// <summary>
		/// A click on the form while the flag is false opens the Senha dialog modally; the next
		/// timerAtua tick applies any change to the flag.
		/// </summary>
		private void Log_temp_bat_Click(object sender, System.EventArgs e)
		{
			if (!Var_Global.Senha_OK)
			{
				Senha Senha_Form = new Senha();
				Senha_Form.ShowDialog();
				Senha_Form.Dispose();
			}
		}

		/// <summary>
		/// A click on the grid gives the same password prompt as a click on the form.
		/// </summary>
		private void dataGridViewLog_temp_bat_Click(object sender, System.EventArgs e)
		{
			if (!Var_Global.Senha_OK)
			{
				Senha Senha_Form = new Senha();
				Senha_Form.ShowDialog();
				Senha_Form.Dispose();
			}
		}	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The timers held by components are only freed on an explicit dispose; the base call
			// runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Log_temp_bat));
			this.dataGridViewLog_temp_bat = new System.Windows.Forms.DataGridView();
			this.timerCarre_Log = new System.Windows.Forms.Timer(this.components);
			this.progressBarCar_Log = new System.Windows.Forms.ProgressBar();
			this.buttonImport_Tab = new System.Windows.Forms.Button();
			this.buttonExport_tab = new System.Windows.Forms.Button();
			this.lblCryptProvider = new System.Windows.Forms.Label();
			this.comboBoxCryptProvider = new System.Windows.Forms.ComboBox();
			this.textBoxCryptKey = new System.Windows.Forms.TextBox();
			this.lblKey = new System.Windows.Forms.Label();
			this.buttonRem_linha = new System.Windows.Forms.Button();
			this.buttonAdd_linha = new System.Windows.Forms.Button();
			this.buttonApl_Config_Tab_Log = new System.Windows.Forms.Button();
			this.timerGrava_Tab_Log = new System.Windows.Forms.Timer(this.components);
			this.textBoxTotal_hor_fat = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.buttonAtualiza = new System.Windows.Forms.Button();
			this.timerAtua = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog_temp_bat)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewLog_temp_bat
			// 
			this.dataGridViewLog_temp_bat.AllowUserToAddRows = false;
			this.dataGridViewLog_temp_bat.AllowUserToResizeColumns = false;
			this.dataGridViewLog_temp_bat.AllowUserToResizeRows = false;
			this.dataGridViewLog_temp_bat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridViewLog_temp_bat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewLog_temp_bat.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataGridViewLog_temp_bat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridViewLog_temp_bat.Enabled = false;
			this.dataGridViewLog_temp_bat.Location = new System.Drawing.Point(12, 46);
			this.dataGridViewLog_temp_bat.Name = "dataGridViewLog_temp_bat";
			this.dataGridViewLog_temp_bat.RowHeadersVisible = false;
			this.dataGridViewLog_temp_bat.Size = new System.Drawing.Size(418, 355);
			this.dataGridViewLog_temp_bat.TabIndex = 2;
			this.dataGridViewLog_temp_bat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewLog_temp_bat_CellClick);
			this.dataGridViewLog_temp_bat.CurrentCellChanged += new System.EventHandler(this.dataGridViewLog_temp_bat_CurrentCellChanged);
			this.dataGridViewLog_temp_bat.Click += new System.EventHandler(this.dataGridViewLog_temp_bat_Click);
			// 
			// timerCarre_Log
			// 
			this.timerCarre_Log.Tick += new System.EventHandler(this.timerCarre_Log_Tick);
			// 
			// progressBarCar_Log
			// 
			this.progressBarCar_Log.Cursor = System.Windows.Forms.Cursors.Default;
			this.progressBarCar_Log.Location = new System.Drawing.Point(12, 407);
			this.progressBarCar_Log.Maximum = 22;
			this.progressBarCar_Log.Name = "progressBarCar_Log";
			this.progressBarCar_Log.Size = new System.Drawing.Size(418, 28);
			this.progressBarCar_Log.Step = 22;
			this.progressBarCar_Log.TabIndex = 60;
			this.progressBarCar_Log.Value = 2;
			// 
			// buttonImport_Tab
			// 
			this.buttonImport_Tab.Enabled = false;
			this.buttonImport_Tab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonImport_Tab.Location = new System.Drawing.Point(143, 12);
			this.buttonImport_Tab.Name = "buttonImport_Tab";
			this.buttonImport_Tab.Size = new System.Drawing.Size(125, 28);
			this.buttonImport_Tab.TabIndex = 64;
			this.buttonImport_Tab.Text = "Importar Tab.";
			this.buttonImport_Tab.UseVisualStyleBackColor = true;
			this.buttonImport_Tab.Click += new System.EventHandler(this.buttonImport_Tab_Click);
			// 
			// buttonExport_tab
			// 
			this.buttonExport_tab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonExport_tab.Location = new System.Drawing.Point(12, 12);
			this.buttonExport_tab.Name = "buttonExport_tab";
			this.buttonExport_tab.Size = new System.Drawing.Size(125, 28);
			this.buttonExport_tab.TabIndex = 63;
			this.buttonExport_tab.Text = "Exportar Tab.";
			this.buttonExport_tab.UseVisualStyleBackColor = true;
			this.buttonExport_tab.Click += new System.EventHandler(this.buttonExport_tab_Click);
			// 
			// lblCryptProvider
			// 
			this.lblCryptProvider.AutoSize = true;
			this.lblCryptProvider.Location = new System.Drawing.Point(102, 538);
			this.lblCryptProvider.Name = "lblCryptProvider";
			this.lblCryptProvider.Size = new System.Drawing.Size(87, 14);
			this.lblCryptProvider.TabIndex = 68;
			this.lblCryptProvider.Text = "Crypt Provider";
			this.lblCryptProvider.Visible = false;
			// 
			// comboBoxCryptProvider
			// 
			this.comboBoxCryptProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCryptProvider.FormattingEnabled = true;
			this.comboBoxCryptProvider.Location = new System.Drawing.Point(105, 556);
			this.comboBoxCryptProvider.Name = "comboBoxCryptProvider";
			this.comboBoxCryptProvider.Size = new System.Drawing.Size(234, 22);
			this.comboBoxCryptProvider.TabIndex = 67;
			this.comboBoxCryptProvider.Visible = false;
			// 
			// textBoxCryptKey
			// 
			this.textBoxCryptKey.Location = new System.Drawing.Point(105, 513);
			this.textBoxCryptKey.Name = "textBoxCryptKey";
			this.textBoxCryptKey.Size = new System.Drawing.Size(234, 20);
			this.textBoxCryptKey.TabIndex = 65;
			this.textBoxCryptKey.Text = "USCC/20";
			this.textBoxCryptKey.Visible = false;
			// 
			// lblKey
			// 
			this.lblKey.AutoSize = true;
			this.lblKey.Location = new System.Drawing.Point(102, 495);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(60, 14);
			this.lblKey.TabIndex = 66;
			this.lblKey.Text = "Crypt Key";
			this.lblKey.Visible = false;
			// 
			// buttonRem_linha
			// 
			this.buttonRem_linha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.buttonRem_linha.Enabled = false;
			this.buttonRem_linha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonRem_linha.Location = new System.Drawing.Point(118, 407);
			this.buttonRem_linha.Name = "buttonRem_linha";
			this.buttonRem_linha.Size = new System.Drawing.Size(100, 28);
			this.buttonRem_linha.TabIndex = 70;
			this.buttonRem_linha.Text = "Ex Linha";
			this.buttonRem_linha.UseVisualStyleBackColor = false;
			this.buttonRem_linha.Visible = false;
			this.buttonRem_linha.Click += new System.EventHandler(this.buttonRem_linha_Click);
			// 
			// buttonAdd_linha
			// 
			this.buttonAdd_linha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.buttonAdd_linha.Enabled = false;
			this.buttonAdd_linha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAdd_linha.Location = new System.Drawing.Point(12, 407);
			this.buttonAdd_linha.Name = "buttonAdd_linha";
			this.buttonAdd_linha.Size = new System.Drawing.Size(100, 28);
			this.buttonAdd_linha.TabIndex = 69;
			this.buttonAdd_linha.Text = "Ad Linha";
			this.buttonAdd_linha.UseVisualStyleBackColor = false;
			this.buttonAdd_linha.Visible = false;
			this.buttonAdd_linha.Click += new System.EventHandler(this.buttonAdd_linha_Click);
			// 
			// buttonApl_Config_Tab_Log
			// 
			this.buttonApl_Config_Tab_Log.Enabled = false;
			this.buttonApl_Config_Tab_Log.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonApl_Config_Tab_Log.Location = new System.Drawing.Point(340, 407);
			this.buttonApl_Config_Tab_Log.Name = "buttonApl_Config_Tab_Log";
			this.buttonApl_Config_Tab_Log.Size = new System.Drawing.Size(90, 28);
			this.buttonApl_Config_Tab_Log.TabIndex = 71;
			this.buttonApl_Config_Tab_Log.Text = "Aplicar";
			this.buttonApl_Config_Tab_Log.UseVisualStyleBackColor = true;
			this.buttonApl_Config_Tab_Log.Visible = false;
			this.buttonApl_Config_Tab_Log.Click += new System.EventHandler(this.buttonApl_Config_Tab_Log_Click);
			// 
			// timerGrava_Tab_Log
			// 
			this.timerGrava_Tab_Log.Interval = 200;
			this.timerGrava_Tab_Log.Tick += new System.EventHandler(this.timerGrava_Tab_Log_Tick);
			// 
			// textBoxTotal_hor_fat
			// 
			this.textBoxTotal_hor_fat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxTotal_hor_fat.Location = new System.Drawing.Point(329, 16);
			this.textBoxTotal_hor_fat.Name = "textBoxTotal_hor_fat";
			this.textBoxTotal_hor_fat.ReadOnly = true;
			this.textBoxTotal_hor_fat.Size = new System.Drawing.Size(101, 21);
			this.textBoxTotal_hor_fat.TabIndex = 72;
			this.textBoxTotal_hor_fat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(283, 18);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(40, 17);
			this.label14.TabIndex = 73;
			this.label14.Text = "Dias";
			// 
			// buttonAtualiza
			// 
			this.buttonAtualiza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAtualiza.Location = new System.Drawing.Point(224, 407);
			this.buttonAtualiza.Name = "buttonAtualiza";
			this.buttonAtualiza.Size = new System.Drawing.Size(100, 28);
			this.buttonAtualiza.TabIndex = 74;
			this.buttonAtualiza.Text = "Atualizar";
			this.buttonAtualiza.UseVisualStyleBackColor = true;
			this.buttonAtualiza.Visible = false;
			this.buttonAtualiza.Click += new System.EventHandler(this.buttonAtualiza_Click);
			// 
			// timerAtua
			// 
			this.timerAtua.Interval = 300;
			this.timerAtua.Tick += new System.EventHandler(this.timerAtua_Tick);
			// 
			// Log_temp_bat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(444, 447);
			this.Controls.Add(this.buttonAtualiza);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.textBoxTotal_hor_fat);
			this.Controls.Add(this.buttonApl_Config_Tab_Log);
			this.Controls.Add(this.buttonRem_linha);
			this.Controls.Add(this.buttonAdd_linha);
			this.Controls.Add(this.lblCryptProvider);
			this.Controls.Add(this.comboBoxCryptProvider);
			this.Controls.Add(this.textBoxCryptKey);
			this.Controls.Add(this.lblKey);
			this.Controls.Add(this.buttonImport_Tab);
			this.Controls.Add(this.buttonExport_tab);
			this.Controls.Add(this.progressBarCar_Log);
			this.Controls.Add(this.dataGridViewLog_temp_bat);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Log_temp_bat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ---- Log Temperatura de Bateria ----";
			this.Load += new System.EventHandler(this.Log_temp_bat_Load);
			this.Click += new System.EventHandler(this.Log_temp_bat_Click);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog_temp_bat)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
