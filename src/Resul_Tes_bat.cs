/*
 * Shows battery test records decoded from two global byte arrays in a read-only grid, and opens a
 * Graf_Bat dialog for the chosen row. On load it adds eight columns whose headers follow the
 * language code in the low two bits of Var_Global.INreportConfigUS[26]. It then writes an address,
 * a byte count and InOUTcontrol into Var_Global, starts a timer and disables itself. The timer
 * moves the progress bar until InOUTcontrol reads 0, then fills rows from INRes_Tes_Bat and
 * INRes_Tes_Bat_2, or closes if ErroLoad is set or no rows come out. Row clicks cache an index and
 * three cell texts that the graph button and double click pass to Graf_Bat, while the refresh
 * button clears the rows and repeats the whole request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Resul_Tes_bat : Form
    {
        /// <summary>
        /// Index of the selected grid row, or -1 while none is chosen. The constructor and the
        /// refresh button set it to -1, a successful load sets it to 0, and CellClick sets it to
        /// the clicked row; both graph handlers open the dialog only when it is 0 or more.
        /// </summary>
        int Posi_Linha;
        /// <summary>
        /// These three hold the text of cells 0, 1 and 2 of the selected row (description,
        /// formatted start, formatted end). They are refreshed whenever Posi_Linha moves to a real
        /// row and are passed unchanged to the Graf_Bat constructor.
        /// </summary>
        string Desc_Tabela;
        string Data_Temp_Ini;
        string Data_Temp_Fim;
        public Resul_Tes_bat()
        {
            InitializeComponent();
            // Starting at -1 means a graph request made before any row is known shows the
            // Msg_Seleciona_Linha text instead of passing the cached strings, which are still null
            // at this point.
            Posi_Linha = -1;
        }
        /// <summary>
        /// Adds the eight text columns; Resul_Tes_bat_Load calls it once. Language code 0 gives
        /// Portuguese text, 1 Spanish and 2 English, for the headers, both buttons and the title.
        /// Code 3 matches no branch, so the columns are still added, but with no header text or
        /// DataPropertyName. Cells are later filled by index, not by DataPropertyName, so the order
        /// of the Add calls fixes which decoded value lands under which header.
        /// </summary>
        public void Cria_Tabela_Res_Test_Bat()
        {
            DataGridViewTextBoxColumn Colunm = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Colunm2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Colunm3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Colunm4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Colunm5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Colunm6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Colunm7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Colunm8 = new DataGridViewTextBoxColumn();
            Int16 Idioma;

            // Masking with 0x03 keeps the two lowest bits, so Idioma is always 0 to 3.
            Idioma = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03));

            if (Idioma == 0)
            {
                Colunm.DataPropertyName = "Mode";
                Colunm.HeaderText = "Descrição da Bateria";
                Colunm2.DataPropertyName = "DTINI";
                Colunm2.HeaderText = "Inicio do Teste";
                Colunm3.DataPropertyName = "DTFIM";
                Colunm3.HeaderText = "Fim do Teste";
                Colunm4.DataPropertyName = "Tipo";
                Colunm4.HeaderText = "Tipo do Teste";                
                Colunm5.DataPropertyName = "Dura";
                Colunm5.HeaderText = "Duração (min)";
                Colunm6.DataPropertyName = "Corre";
                Colunm6.HeaderText = "Corrente ( A )";
                Colunm7.DataPropertyName = "Capacip";
                Colunm7.HeaderText = "Capacidade";
                Colunm8.DataPropertyName = "Capacia";
                Colunm8.HeaderText = "Descarga";
                buttonAtu_Tab.Text = "Atualizar Tabela";
                buttonGraf_Bat.Text = "Gráfico da Bateria";
                // The title is set again here so it follows the language, even though the designer
                // sets the Portuguese title.
                this.Text = " ---- Resultado do Teste de Bateria ----";
            }
            else if (Idioma == 1)
            {
                Colunm.DataPropertyName = "Mode";
                Colunm.HeaderText = "Descripcion de la Bateria";
                Colunm2.DataPropertyName = "DTINI";
                Colunm2.HeaderText = "Inicio de la Prueba";
                Colunm3.DataPropertyName = "DTFIM";
                Colunm3.HeaderText = "Final de la Prueba";
                Colunm4.DataPropertyName = "Tipo";
                Colunm4.HeaderText = "Tipo de Prueba";                
                Colunm5.DataPropertyName = "Dura";
                Colunm5.HeaderText = "Duracion (min)";
                Colunm6.DataPropertyName = "Corre";
                Colunm6.HeaderText = "Corriente ( A )";
                Colunm7.DataPropertyName = "Capacip";
                Colunm7.HeaderText = "Capacidad";
                Colunm8.DataPropertyName = "Capacia";
                Colunm8.HeaderText = "Descarga";
                buttonGraf_Bat.Text = "Gráfico";
                buttonAtu_Tab.Text = "Actualizacion";
                this.Text = " ---- Resultado de la Prueba de Bateria ----";
            }
            else if (Idioma == 2)
            {
                Colunm.DataPropertyName = "Mode";
                Colunm.HeaderText = "Battery Description";
                Colunm2.DataPropertyName = "DTINI";
                Colunm2.HeaderText = "Start of Test";
                Colunm3.DataPropertyName = "DTFIM";
                Colunm3.HeaderText = "End of Test";
                Colunm4.DataPropertyName = "Tipo";
                Colunm4.HeaderText = "Type of Test";                
                Colunm5.DataPropertyName = "Dura";
                Colunm5.HeaderText = "Duration (min)";
                Colunm6.DataPropertyName = "Corre";
                Colunm6.HeaderText = "Current ( A )";
                Colunm7.DataPropertyName = "Capacip";
                Colunm7.HeaderText = "Capacity";
                Colunm8.DataPropertyName = "Capacia";
                Colunm8.HeaderText = "Discharge";
                buttonAtu_Tab.Text = "Table Update";
                buttonGraf_Bat.Text = "Graphic";
                this.Text = " ---- Result of Battery Test ----";
            }

            // Columns.Add appends, so index 0 here refers to Colunm only because the grid has no
            // columns yet; indexes 1 to 7 below rely on the same thing. Every column is read-only
            // and NotSortable, so header clicks cannot reorder rows, and the row index later
            // handed to Graf_Bat matches the order the loader built.
            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm);
            dataGridViewUlt_Res_Tes_Bat.Columns[0].Width = 200;
            dataGridViewUlt_Res_Tes_Bat.Columns[0].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm2);
            dataGridViewUlt_Res_Tes_Bat.Columns[1].Width = 130;
            dataGridViewUlt_Res_Tes_Bat.Columns[1].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm3);
            dataGridViewUlt_Res_Tes_Bat.Columns[2].Width = 130;
            dataGridViewUlt_Res_Tes_Bat.Columns[2].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm4);
            dataGridViewUlt_Res_Tes_Bat.Columns[3].Width = 100;
            dataGridViewUlt_Res_Tes_Bat.Columns[3].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm5);
            dataGridViewUlt_Res_Tes_Bat.Columns[4].Width = 100;
            dataGridViewUlt_Res_Tes_Bat.Columns[4].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm6);
            dataGridViewUlt_Res_Tes_Bat.Columns[5].Width = 100;
            dataGridViewUlt_Res_Tes_Bat.Columns[5].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm7);
            dataGridViewUlt_Res_Tes_Bat.Columns[6].Width = 100;
            dataGridViewUlt_Res_Tes_Bat.Columns[6].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewUlt_Res_Tes_Bat.Columns.Add(Colunm8);
            dataGridViewUlt_Res_Tes_Bat.Columns[7].Width = 100;
            dataGridViewUlt_Res_Tes_Bat.Columns[7].ReadOnly = true;
            dataGridViewUlt_Res_Tes_Bat.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewUlt_Res_Tes_Bat.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
        }
        /// <summary>
        /// Decodes fixed 34-byte records, first from INRes_Tes_Bat and then from INRes_Tes_Bat_2,
        /// appending one row per record at index x. The first array gives at most 7 rows. The
        /// second array continues the same counter and stops once x reaches 10, so it adds at most
        /// 10 - x rows, which is 3 if the first array filled 7. Multi-byte numbers are read
        /// big-endian. The method expects an empty grid on entry, which load and the refresh button
        /// provide.
        /// </summary>
        public void Carrega_Ult_Tes_Bat()
        {
            int x = 0, y, w = 0;
            int Hora;
            string mode = "";
            string Data_Hora;
            Int16 Idioma;
            byte Var_int;
            // Each pass reads offsets w to w+33 of the current record, and w then advances by 34.
            while (w < Var_Global.INRes_Tes_Bat.Length)
            {
                // A second byte of 0, or bytes w+1 and w+2 reading as 0xFFFF, ends the scan: w
                // jumps to the array length, so the loop exits and this array adds no more rows.
                // Example: 0xFF, 0xFF gives 255*256+255 = 65535 and stops, while 0xFF, 0x00 gives
                // 65280 and the record is decoded.
                if ((Convert.ToDecimal(Var_Global.INRes_Tes_Bat[w + 1]) == 0) || ((Convert.ToDecimal((Var_Global.INRes_Tes_Bat[w + 1] * 256)) + Convert.ToDecimal(Var_Global.INRes_Tes_Bat[w + 2])) == 0xFFFF))
                {
                    w = Var_Global.INRes_Tes_Bat.Length;
                }
                else
                {
                    mode = "";
                    // Inserting at index x, which equals the current row count, appends a new row
                    // whose first cell is an empty string; that cell is overwritten just below.
                    dataGridViewUlt_Res_Tes_Bat.Rows.Insert(x, "");

                    // Bytes w+13 to w+28 become the 16-character description, one char per byte
                    // with no trimming, so any padding bytes stay in the cell text.
                    for (y = 13; y <= 28; y++)
                    {
                        mode = mode + Convert.ToString(Convert.ToChar(Var_Global.INRes_Tes_Bat[w + y]));
                    }
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[0].Value = mode;

                    // The start stamp is packed into bytes w+1 to w+4 and printed as HH:MMh, three
                    // spaces, then DD/MM/YYYY. The hour field is bits 6..2 of w+3. The minute
                    // field is the low two bits of w+3 shifted left 4, plus the high nibble of
                    // w+4. Example: w+3 = 0x5A gives 0x58 >> 2 = 22, and w+4 = 0x70 gives (2 << 4)
                    // + 7 = 39, so the text starts "22:39h   ".
                    Var_int = Var_Global.INRes_Tes_Bat[w + 3];                    
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0x7C)) >> 2);
                    // Values below 10 get a leading zero so each field shows two digits; every
                    // field below follows the same pattern.
                    if (Hora < 10)
                    {
                        Data_Hora = "0" + Convert.ToString(Hora) + ":";
                    }
                    else
                    {
                        Data_Hora = Convert.ToString(Hora) + ":";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat[w + 3];    
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x03) << 4); 
                    Var_int = Var_Global.INRes_Tes_Bat[w + 4]; 
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0xF0)) >> 4);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "h   ";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "h   ";
                    }

                    // The day field is the top five bits of w+1. The month field is the low three
                    // bits of w+1 shifted left 1, plus bit 7 of w+2. Example: w+1 = 0x7B and w+2 =
                    // 0x0C give day 0x78 >> 3 = 15 and month (3 << 1) + 0 = 6, which appends
                    // "15/06/".
                    Var_int = Var_Global.INRes_Tes_Bat[w + 1];
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0xF8)) >> 3);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat[w + 1];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x07) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat[w + 2];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80)) >> 7);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    // The year field is the low seven bits of w+2 shifted left 1, plus bit 7 of
                    // w+3, giving 0 to 255. Values under 10 get the prefix "200" and others get
                    // "20". Example: 0x0C with bit 7 of 0x5A clear gives 24, shown as "2024", and
                    // 5 shows as "2005". A value of 100 or more gives five digits, such as
                    // "20100".
                    Var_int = Var_Global.INRes_Tes_Bat[w + 2];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x7F) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat[w + 3];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80))>>7);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "200" + Convert.ToString(Hora);
                    }
                    else
                    {
                        Data_Hora = Data_Hora + "20" + Convert.ToString(Hora);
                    }
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[1].Value = Data_Hora;

                    // The end stamp uses the same bit layout four bytes later: w+5 to w+8 take the
                    // roles of w+1 to w+4, and the year borrows bit 7 of w+7.
                    Var_int = Var_Global.INRes_Tes_Bat[w + 7];
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0x7C)) >> 2);
                    if (Hora < 10)
                    {
                        Data_Hora = "0" + Convert.ToString(Hora) + ":";
                    }
                    else
                    {
                        Data_Hora = Convert.ToString(Hora) + ":";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat[w + 7];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x03) << 4); 
                    Var_int = Var_Global.INRes_Tes_Bat[w + 8];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0xF0)) >> 4);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "h   ";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "h   ";
                    }

                    Var_int = Var_Global.INRes_Tes_Bat[w + 5];
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0xF8)) >> 3);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat[w + 5];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x07) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat[w + 6];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80)) >> 7);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat[w + 6];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x7F) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat[w + 7];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80))>>7);                 
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "200" + Convert.ToString(Hora);
                    }
                    else
                    {
                        Data_Hora = Data_Hora + "20" + Convert.ToString(Hora);
                    }
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[2].Value = Data_Hora;

                    // The low two bits of the record's first byte select the test type: 0 manual,
                    // 1 automatic, 2 periodic. A value of 3 matches no branch and leaves the cell
                    // empty. The language code is read again for each row to choose the label.
                    Var_int = Var_Global.INRes_Tes_Bat[w];                    
                    Hora = Convert.ToInt16(Var_int & 0x03);
                    if (Hora == 0)
                    {
                        Idioma = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03));
                        if (Idioma == 0)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Manual";
                        }
                        else if (Idioma == 1)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Manual";                            
                        }
                        else if (Idioma == 2)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Manual";
                        }
                    }
                    else if (Hora == 1)
                    {
                        Idioma = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03));
                        if (Idioma == 0)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Automático";
                        }
                        else if (Idioma == 1)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Automático";     
                        }
                        else if (Idioma == 2)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Automatic";
                        }
                    }
                    else if (Hora == 2)
                    {
                        Idioma = Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03));
                        if (Idioma == 0)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Periódico";
                        }
                        else if (Idioma == 1)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Periódico";     
                        }
                        else if (Idioma == 2)
                        {
                            dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Periodic";
                        }
                    }                    

                    // Column 4 shows the 16-bit value at w+9, w+10 unchanged; for example, 0x00,
                    // 0x5A shows "90".
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[4].Value = Convert.ToString((Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 9]) * 256) + Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 10])))+"";
                    // The current is the 16-bit value at w+11, w+12, divided by 10 with integer
                    // division, so the tenths are dropped. Example: 0x01, 0x2C is 300 and shows
                    // "30 A", and 305 also shows "30 A".
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[5].Value = Convert.ToString((Convert.ToInt32((Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 11]) * 256) + Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 12])))/10) + " A";
                    // The capacity is the 16-bit value at w+29, w+30, printed as is with a percent
                    // sign.
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[6].Value = Convert.ToString(Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 29]) * 256) + Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 30])) + " %";
                    // The discharge is a 24-bit big-endian value at w+31 to w+33, divided by 10
                    // with truncation. Example: 0x00, 0x04, 0xB0 is 1200 and shows "120 Ah".
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[7].Value = Convert.ToString(((Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 31]) * 65536)) + (Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat[w + 32]) * 256)) + (Convert.ToInt32(Var_Global.INRes_Tes_Bat[w +33]))) / 10) + " Ah";

                    x++;
                    w = w + 34;
                    // After 7 rows from the first array the scan is forced to end, even if more
                    // valid records remain.
                    if (x == 7)
                        w = Var_Global.INRes_Tes_Bat.Length;
                }
            }
            // The second array is scanned from its start with the same layout and end markers. x
            // is not reset, so its rows follow those of the first array.
            mode = "";
            w = 0;
            while (w < Var_Global.INRes_Tes_Bat_2.Length)
            {
                if ((Convert.ToDecimal(Var_Global.INRes_Tes_Bat_2[w + 1]) == 0) || ((Convert.ToDecimal((Var_Global.INRes_Tes_Bat_2[w + 1] * 256)) + Convert.ToDecimal(Var_Global.INRes_Tes_Bat_2[w + 2])) == 0xFFFF))
                {
                    w = Var_Global.INRes_Tes_Bat_2.Length;
                }
                else
                {
                    mode = "";
                    dataGridViewUlt_Res_Tes_Bat.Rows.Insert(x, "");

                    for (y = 13; y <= 28; y++)
                    {
                        mode = mode + Convert.ToString(Convert.ToChar(Var_Global.INRes_Tes_Bat_2[w + y]));
                    }
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[0].Value = mode;

                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 3];                    
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0x7C)) >> 2);
                    if (Hora < 10)
                    {
                        Data_Hora = "0" + Convert.ToString(Hora) + ":";
                    }
                    else
                    {
                        Data_Hora = Convert.ToString(Hora) + ":";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 3];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x03) << 4); 
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 4]; 
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0xF0)) >> 4);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "h   ";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "h   ";
                    }

                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 1];
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0xF8)) >> 3);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 1];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x07) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 2];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80)) >> 7);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 2];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x7F) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 3];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80))>>7);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "200" + Convert.ToString(Hora);
                    }
                    else
                    {
                        Data_Hora = Data_Hora + "20" + Convert.ToString(Hora);
                    }
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[1].Value = Data_Hora;

                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 7];
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0x7C)) >> 2);
                    if (Hora < 10)
                    {
                        Data_Hora = "0" + Convert.ToString(Hora) + ":";
                    }
                    else
                    {
                        Data_Hora = Convert.ToString(Hora) + ":";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 7];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x03) << 4); 
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 8];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0xF0)) >> 4);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "h   ";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "h   ";
                    }

                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 5];
                    Hora = Convert.ToInt16((Convert.ToInt16(Var_int & 0xF8)) >> 3);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 5];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x07) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 6];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80)) >> 7);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "0" + Convert.ToString(Hora) + "/";
                    }
                    else
                    {
                        Data_Hora = Data_Hora + Convert.ToString(Hora) + "/";
                    }
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 6];
                    Hora = Convert.ToInt16(Convert.ToInt16(Var_int & 0x7F) << 1);
                    Var_int = Var_Global.INRes_Tes_Bat_2[w + 7];
                    Hora = Hora + Convert.ToInt16((Convert.ToInt16(Var_int & 0x80))>>7);
                    if (Hora < 10)
                    {
                        Data_Hora = Data_Hora + "200" + Convert.ToString(Hora);
                    }
                    else
                    {
                        Data_Hora = Data_Hora + "20" + Convert.ToString(Hora);
                    }
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[2].Value = Data_Hora;

                    // The type labels in this loop are fixed strings and do not depend on the
                    // language code.
                    Var_int = Var_Global.INRes_Tes_Bat_2[w];
                    Hora = Convert.ToInt16(Var_int & 0x03);
                    if (Hora == 0)
                    {
                        dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Manual";
                    }
                    else if (Hora == 1)
                    {
                        dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Automático";
                    }
                    else if (Hora == 2)
                    {
                        dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[3].Value = "Periódico";
                    }                    

                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[4].Value = Convert.ToString((Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 9]) * 256) + Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 10])))+"";
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[5].Value = Convert.ToString((Convert.ToInt32((Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 11]) * 256) + Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 12])))/10) + " A";
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[6].Value = Convert.ToString(Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 29]) * 256) + Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 30])) + " %";
                    dataGridViewUlt_Res_Tes_Bat.Rows[x].Cells[7].Value = Convert.ToString(((Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 31]) * 65536)) + (Convert.ToInt32(Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w + 32]) * 256)) + (Convert.ToInt32(Var_Global.INRes_Tes_Bat_2[w +33]))) / 10) + " Ah";

                    x++;
                    w = w + 34;
                    // x counts rows from both arrays, so this caps the whole grid at 10 rows.
                    if (x == 10)
                        w = Var_Global.INRes_Tes_Bat_2.Length;
                }
            }
        }
        /// <summary>
        /// Builds the columns, then posts a read request through shared globals: the address bytes
        /// H/M/L_EEPROM, the count QTD_bytes, and InOUTcontrol, which the timer polls until it
        /// reads 0. The form stays disabled so the grid and buttons cannot be used while the
        /// request is pending.
        /// </summary>
        private void Resul_Tes_bat_Load(object sender, EventArgs e)
        {
            Cria_Tabela_Res_Test_Bat();

            Var_Global.H_EEPROM = 0;
            Var_Global.M_EEPROM = 54;
            Var_Global.L_EEPROM = 0;
            Var_Global.QTD_bytes = 58; 

            Var_Global.InOUTcontrol = 58;
            timerCar_Resul_Tes_Bat.Enabled = true;

            this.Enabled = false;
        }
        /// <summary>
        /// Runs every 50 ms. ErroLoad is checked first, and any nonzero value stops the timer,
        /// shows the Msg_Config_Erro text and closes the form. Otherwise, while InOUTcontrol is
        /// nonzero, the bar grows by 6 per tick. With the default maximum of 100 it goes 0, 6, ...
        /// 90, 96 and then holds, because 96 &gt;= 95, so it never passes the maximum. When
        /// InOUTcontrol reaches 0, the records are decoded and the bar jumps to 100.
        /// </summary>
        private void timerCar_Resul_Tes_Bat_Tick(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0)
                {
                    // The timer stops before decoding and before any message box. Otherwise the
                    // modal loop of MessageBox would keep delivering ticks, and each tick would
                    // decode and append the rows again.
                    timerCar_Resul_Tes_Bat.Enabled = false;

                    Carrega_Ult_Tes_Bat();

                    progressBarCarre.Value = 100;

                    // No rows means both arrays began with an end marker. The Msg_Nenhum_Param
                    // text is shown and the form closes.
                    if (dataGridViewUlt_Res_Tes_Bat.Rows.Count == 0)
                    {
                        MessageBox.Show(Func_msg.Msg_Nenhum_Param(Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03))), "Power Control");
                        this.Enabled = true; // Mono ignores Close() on a disabled form
                        Close();
                    }
                    else
                    {
                        // Both buttons start hidden in the designer and appear only here, once at
                        // least one row exists.
                        progressBarCarre.Visible = false;
                        buttonGraf_Bat.Visible = true;
                        buttonAtu_Tab.Visible = true;
                        this.Enabled = true;

                        // Row 0 is preselected so the graph button works without a click; its
                        // first three cells are cached the same way CellClick does it.
                        Posi_Linha = 0;
                        Desc_Tabela = dataGridViewUlt_Res_Tes_Bat.Rows[Posi_Linha].Cells[0].Value.ToString();
                        Data_Temp_Ini = dataGridViewUlt_Res_Tes_Bat.Rows[Posi_Linha].Cells[1].Value.ToString();
                        Data_Temp_Fim = dataGridViewUlt_Res_Tes_Bat.Rows[Posi_Linha].Cells[2].Value.ToString();
                    }
                }
                else if (progressBarCarre.Value >= 95)
                {
                }
                else
                {
                    progressBarCarre.Value = progressBarCarre.Value + 6;
                }
            }
            else
            {
                timerCar_Resul_Tes_Bat.Enabled = false;
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03))), "Power Control");
                this.Enabled = true; // Mono ignores Close() on a disabled form
                Close();
            }
        }
        /// <summary>
        /// Opens a modal Graf_Bat for the cached row and disposes it after it closes, because a
        /// form shown with ShowDialog is not disposed on close. Exceptions from building or showing
        /// the dialog appear as a message box.
        /// </summary>
        private void buttonGraf_Bat_Click(object sender, EventArgs e)
        {
            try
            {
                if (Posi_Linha >= 0)
                {
                    Graf_Bat pgraf = new Graf_Bat(Desc_Tabela, Data_Temp_Ini, Data_Temp_Fim, Posi_Linha);
                    pgraf.ShowDialog();
                    pgraf.Dispose();
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03))), "Power Control");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Repeats the load sequence. Rows are cleared so Carrega_Ult_Tes_Bat appends from index 0
        /// again, and the columns stay. The bar is reset and shown, both buttons are hidden, the
        /// same read request is posted and the timer restarts. Posi_Linha returns to -1 until the
        /// timer preselects row 0 again.
        /// </summary>
        private void buttonAtu_Tab_Click(object sender, EventArgs e)
        {
            dataGridViewUlt_Res_Tes_Bat.Rows.Clear();
            progressBarCarre.Value = 0;
            buttonGraf_Bat.Visible = false;
            buttonAtu_Tab.Visible = false;
            progressBarCarre.Visible = true;

            Var_Global.H_EEPROM = 0;
            Var_Global.M_EEPROM = 54;
            Var_Global.L_EEPROM = 0;
            Var_Global.QTD_bytes = 58;

            Var_Global.InOUTcontrol = 58;
            timerCar_Resul_Tes_Bat.Enabled = true;

            this.Enabled = false;

            Posi_Linha = -1;
        }
        /// <summary>
        /// Stores the clicked row and caches its first three cell texts for the graph dialog. A
        /// click on the column header has RowIndex -1, so it only shows the Msg_Seleciona_Linha
        /// text and keeps the previous selection.
        /// </summary>
        private void dataGridViewUlt_Res_Tes_Bat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    Posi_Linha = e.RowIndex;

                    Desc_Tabela = dataGridViewUlt_Res_Tes_Bat.Rows[Posi_Linha].Cells[0].Value.ToString();
                    Data_Temp_Ini = dataGridViewUlt_Res_Tes_Bat.Rows[Posi_Linha].Cells[1].Value.ToString();
                    Data_Temp_Fim = dataGridViewUlt_Res_Tes_Bat.Rows[Posi_Linha].Cells[2].Value.ToString();

                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03))), "Power Control");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Behaves like the graph button. DoubleClick fires anywhere on the grid, so it uses the
        /// row cached by the last CellClick (or the preselected row 0), not the spot where the
        /// double click landed.
        /// </summary>
        private void dataGridViewUlt_Res_Tes_Bat_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Posi_Linha >= 0)
                {
                    Graf_Bat pgraf = new Graf_Bat(Desc_Tabela, Data_Temp_Ini, Data_Temp_Fim, Posi_Linha);
                    pgraf.ShowDialog();
                    pgraf.Dispose();
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Seleciona_Linha(Convert.ToInt16((byte)(Var_Global.INreportConfigUS[26] & 0x03))), "Power Control");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
