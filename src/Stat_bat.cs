// Stat_bat.cs
//
// Status das Baterias do Sistema

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Stat_bat : Form
    {
        // Variaveis locais
        decimal AUX;
        /// <summary>
        /// High byte of the output-voltage reading, copied from INreportSysMeasure[33] by
        /// Tensao_saida.
        /// </summary>
        byte AuxH;
        /// <summary>
        /// Low byte of the output-voltage reading, copied from INreportSysMeasure[34] by
        /// Tensao_saida.
        /// </summary>
        byte AuxL;
        /// <summary>
        /// Output voltage as one integer, rebuilt by Tensao_saida before each row's delta. Every
        /// row therefore compares against the newest reading rather than one taken at the start of
        /// the refresh.
        /// </summary>
        int Vout;
        /// <summary>
        /// Upper delta threshold, in the same raw units as Delta. It is read only in Stat_bat_Load,
        /// so a configuration change made while the form is open is seen only after the form is
        /// reopened.
        /// </summary>
        int Del_Alto;
        /// <summary>
        /// Lower delta threshold, with the same units as Del_Alto. It is also read only once, in
        /// Stat_bat_Load.
        /// </summary>
        int Del_Baixo;
        /// <summary>
        /// Shared by all eight Atua_Simet methods, each of which writes it and then colours its own
        /// row from it. Because it is a field, a row that takes none of the delta branches is
        /// coloured from the previous row's value.
        /// </summary>
        int Delta;
        /// <summary>
        /// Scratch copy of INreportConfigBat[51], used by both decoding methods.
        /// </summary>
        byte AuxConfigBat;
        /// <summary>
        /// Null until Metodo_Medida_Sime runs; after that it is "Bloco", "DMponto" or "Mponto". It
        /// picks the divisor of Vout in every row update.
        /// </summary>
        string Met_MS;
        /// <summary>
        /// "Descarga" or "Continuo", decoded from bit 6 of INreportConfigBat[51]. The colour logic
        /// in the row updates tests that same bit directly rather than reading this string.
        /// </summary>
        string Mod_MS;

        /// <summary>
        /// Builds the grid and the timer through the designer code. Columns, rows, thresholds and
        /// the measurement method are set later, in Stat_bat_Load.
        /// </summary>
        public Stat_bat()
        {
            // After this call the grid exists with no columns, and the timer exists but is not yet
            // enabled.
            InitializeComponent();
        }

        // Delta Alto Configurado para Comparar no Status da Simetria das Baterias
        public void Delta_Alto()
        {
            // Byte 6 of the battery configuration, range 0..255. Delta is shown divided by 10, so
            // a stored value of 20 means a displayed difference of 2.0 V.
            Del_Alto = Convert.ToInt32(Var_Global.INreportConfigBat[6]);
        }

        // Delta Baixo Configurado para Comparar no Status da Simetria da Baterias
        public void Delta_Baixo()
        {
            // Byte 5 of the battery configuration, with the same scale as Del_Alto. For example,
            // 10 matches a displayed 1.0 V.
            Del_Baixo = Convert.ToInt32(Var_Global.INreportConfigBat[5]);
        }

        // Verifica se Habilitado o Alarme de Simetria
        public static string Ver_Alar_Del()
        {
            // Variaveis locais
            string resp_simetria = " ";
            // Only bits 0 and 1 of this status byte are examined; the other bits have no effect on
            // the result.
            byte aux = Var_Global.INreportSysMeasure[12];  // AlmSts_Symmetry ( Alarmes do Symmetry Controller)
            // Yields 0 or 1.
            decimal aux1 = Convert.ToDecimal(aux & 1);     // Habilita Desativa Alarme de Sim da Bateria de  48 V  ( 1 - Hab 0 - Desabilitado)
            // Yields 0 or 2, not 1, so the tests below compare against zero.
            decimal aux2 = Convert.ToDecimal(aux & 2);     // Habilita Desativa Alarme de Sim da Bateria de 24/12 V  (1 - Hab 0 - Desabilitado)

            // Bit 1 decides the answer only when bit 0 is clear.
            if (aux1 == 0) // Somente Sistema de 24 / 12 V
            {
                // Example: aux = 2 gives "Com Alarme", and aux = 0 gives "Sem Alarme".
                if (aux2 == 0)
                    resp_simetria = "Sem Alarme";
                else
                    resp_simetria = "Com Alarme";
            }
            else // Sistema de 48 V / 24 / 12 V ou 48 V
            {
                // Bit 0 set wins whatever bit 1 holds, so aux = 1 and aux = 3 both give "Com
                // Alarme".
                resp_simetria = "Com Alarme";
            }
            // The initial " " is always overwritten, so only the two texts above can be returned.
            return resp_simetria;
        }                    

        // Verifica se Habilitado a Medida da Simetria da Bateria
        public static string Ver_Habi_Sime(int Simetria)
        {
            // Variaveis locais
            string resp_simetria = " ";
            // Holds the masked bit. It is nonzero exactly when the requested row is enabled.
            decimal aux1;

            // Bits 2..5 of this byte enable rows 1..4. Bits 0..1 and bit 6 of the same byte are
            // decoded by Metodo_Medida_Sime and Modo_Medida_Sime.
            byte aux = Var_Global.INreportConfigBat[51]; // BatSymEnable ( Habilitar a Medida da Bateria )
            // Bits 4..7 of this byte enable rows 5..8. Its lower bits play no part here.
            byte aux2 = Var_Global.INreportConfigBat[34]; // Bat12Last1/2 ( Habilitar a Medida das Bateria para Sxs = 12 V )

            // A Simetria value outside 1..8 matches no branch and returns " ". That equals neither
            // "Habilitado" nor "Desabilitado", so an Atua_Simet caller would change nothing.
            if (Simetria == 1) // Bateria 48 / 1     
            {
                // Bit 2. Example: byte 51 = 0x0C enables rows 1 and 2, because 0x0C & 4 and 0x0C &
                // 8 are both nonzero.
                aux1 = Convert.ToDecimal(aux & 4);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            else if (Simetria == 2) // Bateria 48 / 2
            {
                // Bit 3 of INreportConfigBat[51].
                aux1 = Convert.ToDecimal(aux & 8);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            else if (Simetria == 3) // Bateria 48 / 3
            {
                // Bit 4 of INreportConfigBat[51].
                aux1 = Convert.ToDecimal(aux & 16);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            else if (Simetria == 4) // Bateria 48 / 4
            {
                // Bit 5. A value of 0x3C in byte 51 enables all of rows 1..4.
                aux1 = Convert.ToDecimal(aux & 32);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            else if (Simetria == 5) // Bateria 12 / 1
            {
                // Bit 4 of INreportConfigBat[34]. A value of 0xF0 there enables all of rows 5..8.
                aux1 = Convert.ToDecimal(aux2 & 16);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            else if (Simetria == 6) // Bateria 12 / 2
            {
                // Bit 5 of INreportConfigBat[34].
                aux1 = Convert.ToDecimal(aux2 & 32);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            else if (Simetria == 7) // Bateria 12 / 3
            {
                // Bit 6 of INreportConfigBat[34].
                aux1 = Convert.ToDecimal(aux2 & 64);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            else if (Simetria == 8) // Bateria 12 / 4
            {
                // Bit 7 of INreportConfigBat[34].
                aux1 = Convert.ToDecimal(aux2 & 128);
                if (aux1 == 0)
                    resp_simetria = "Desabilitado";
                else
                    resp_simetria = "Habilitado";
            }
            // The result is a display string, and callers compare it by exact text to choose their
            // branch.
            return resp_simetria;
        }

        // Verifica Medidas para Simetria
        public void Metodo_Medida_Sime()
        {
            // Reads the byte that holds the per-row enable bits as well. The method is called only
            // from Stat_bat_Load, so Met_MS stays fixed while the form is open.
            AuxConfigBat = Var_Global.INreportConfigBat[51];
            // Two-bit field with values 0..3. The three branches below cover 0..2.
            AUX = Convert.ToDecimal(AuxConfigBat & 3); // Quant Bateria - Medida  ( Bits 0..1 da BatSymEnable ) 
            // Value 0 makes the row updates compare each battery with a quarter of Vout.
            if (AUX == 0)
            {
                Met_MS = "Bloco";
            }
            else if (AUX == 1)
            {
                // Value 1 makes the row updates compare each battery with half of Vout.
                Met_MS = "DMponto";
            }
            else if (AUX == 2)
            {
                // Value 2 also uses half of Vout. Value 3 matches no branch, so Met_MS keeps its
                // earlier value, which is null on first load, and no delta branch in the row
                // updates runs.
                Met_MS = "Mponto";
            }
        }

        // Verifica Modo de Medida da Simetria
        public void Modo_Medida_Sime()
        {
            // Reread here rather than reusing the value left by Metodo_Medida_Sime, so the two
            // methods do not depend on their call order.
            AuxConfigBat = Var_Global.INreportConfigBat[51];
            // Yields 0 or 64. Bit 6 set selects "Continuo".
            AUX = Convert.ToDecimal(AuxConfigBat & 64); // Modo de Medida da Simetria ( 1 - Continuo  0 - Durante os Testes da Descarga ) 
            if (AUX == 0)
            {
                // With bit 6 clear, highlighting in the row updates also depends on bit 0 of
                // INreportSysMeasure[9].
                Mod_MS = "Descarga";
            }
            else
            {
                // With bit 6 set, the row updates always use the alert colours once a threshold is
                // crossed.
                Mod_MS = "Continuo";
            }
        }

        // Ler Tensão de Saida Atual
        public void Tensao_saida()
        {
            // Bytes 33 and 34 form a big-endian pair: byte 33 is the high byte.
            AuxH = Convert.ToByte(Var_Global.INreportSysMeasure[33]);
            // Low byte of the pair.
            AuxL = Convert.ToByte(Var_Global.INreportSysMeasure[34]);
            // Example: AuxH = 0x02 and AuxL = 0x1C give 512 + 28 = 540. Convert.ToInt16 throws
            // OverflowException when AuxH is 128 or more, because 128 << 8 = 32768 is above
            // Int16.MaxValue. Vout is therefore 0..32767 whenever this returns.
            Vout = Convert.ToInt16((Convert.ToInt16(AuxH << 8) + AuxL));          
        }

        /// <summary>
        /// Adds the three columns with headers in the configured language. It must run before the
        /// rows are inserted, because Rows.Insert fills cells by column position. It also assumes
        /// the grid starts with no columns, since it sets properties through Columns[0..2].
        /// </summary>
        public void Cria_Tabela_Simetria()
        {
            // Variaveis Locais
            DataGridViewTextBoxColumn Simetria = new DataGridViewTextBoxColumn();
            // Second column: the battery voltage in volts, one decimal place.
            DataGridViewTextBoxColumn Tensao = new DataGridViewTextBoxColumn();
            // Third column: the absolute difference from the reference derived from Vout. Its
            // background colour carries the alarm state.
            DataGridViewTextBoxColumn Delta = new DataGridViewTextBoxColumn();
            // Bits 0..1 of user-configuration byte 26: 0 Portuguese, 1 Spanish, 2 English.
            // Stat_bat_Load decodes it the same way.
            int Linguagem = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 3));           

            // The three language branches differ only in header text and in the DataPropertyName
            // of the voltage column.
            if (Linguagem == 0) // Portugues
            {
                // The cells are written by index, as Cells[1] and Cells[2], in the row updates,
                // not by these property names.
                Simetria.DataPropertyName = "SI";
                Simetria.HeaderText = "Simetria";

                // The header gets the Portuguese spelling with the accent.
                Tensao.DataPropertyName = "Tensao";
                Tensao.HeaderText = "Tensão ( V )";

                // DE is the same in all three branches.
                Delta.DataPropertyName = "DE";
                Delta.HeaderText = "Delta ( V )";
            }
            else if (Linguagem == 1) // Espanhol
            {
                // Spanish keeps the Portuguese "Simetria" header. Only the voltage header differs.
                Simetria.DataPropertyName = "SI";
                Simetria.HeaderText = "Simetria";

                // Spanish header text for the voltage column.
                Tensao.DataPropertyName = "Tension";
                Tensao.HeaderText = "Tension ( V )";

                // Same text as in the Portuguese branch.
                Delta.DataPropertyName = "DE";
                Delta.HeaderText = "Delta ( V )";
            }
            else if (Linguagem == 2) // Ingles
            {
                // English header for the first column.
                Simetria.DataPropertyName = "SI";
                Simetria.HeaderText = "Symmetry";

                // English header for the voltage column.
                Tensao.DataPropertyName = "Voltage";
                Tensao.HeaderText = "Voltage ( V )";

                // Same delta header text in every language.
                Delta.DataPropertyName = "DE";
                Delta.HeaderText = "Delta ( V )";
            }           

            // If the language bits are 3, no branch ran, and the columns are added with empty
            // header text.
            dataGridViewSimet.Columns.Add(Simetria);
            // Widths 120 + 82 + 67 = 269 pixels, which fits inside the 272-pixel grid set in the
            // designer.
            dataGridViewSimet.Columns[0].Width = 120;
            // ReadOnly overrides the grid's EditOnEnter mode, so clicking a cell opens no editor.
            dataGridViewSimet.Columns[0].ReadOnly = true;
            // Sorting is disabled so the row order stays fixed. The updates address batteries by
            // row index 0..7.
            dataGridViewSimet.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewSimet.Columns.Add(Tensao);
            dataGridViewSimet.Columns[1].Width = 82;
            dataGridViewSimet.Columns[1].ReadOnly = true;
            dataGridViewSimet.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Centres the voltage values.
            dataGridViewSimet.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Third column, holding the delta text and its status colour.
            dataGridViewSimet.Columns.Add(Delta);
            // Narrowest column. Delta text is short, such as "1.5 V".
            dataGridViewSimet.Columns[2].Width = 67;
            // The delta column is written only by the row updates.
            dataGridViewSimet.Columns[2].ReadOnly = true;
            // Sorting would break the fixed row-to-battery mapping.
            dataGridViewSimet.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Centres the delta values.
            dataGridViewSimet.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Rows 1, 3, 5 and 7 get this stripe. That is why the even-index row updates reset to
            // White and the odd-index ones reset to LightSteelBlue, keeping the neutral colour
            // matched to each row's stripe.
            dataGridViewSimet.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
        }

        // Atualiza o Status da Simetria da Bateria 48 V / 1
        public void Atua_Simet_1()
        {
            // Ver_Habi_Sime is evaluated up to twice. Both calls read the same configuration byte,
            // so they agree unless the array changes between them.
            if (Ver_Habi_Sime(1) == "Desabilitado")
            {
                // Placeholders for a disabled row. The cell's background colour is left as it was.
                dataGridViewSimet.Rows[0].Cells[1].Value = Convert.ToString("---");
                dataGridViewSimet.Rows[0].Cells[2].Value = Convert.ToString("---");                             
            }
            else if (Ver_Habi_Sime(1) == "Habilitado")
            {
                // BatVolt1LsbH / BatVolt1LsbL
                dataGridViewSimet.Rows[0].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[16] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[17])) / 10), 1)) + " V");

                // 10-bit reading: the low two bits of byte 16 become bits 8-9 and byte 17 supplies
                // bits 0-7, giving 0..1023. Example: 0x02 and 0x1C give 540, shown as "54.0 V" in
                // the cell above.
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[16] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[17]));

                // Pega Tensão de Saída
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Vout / 4 > Vbat1 ?
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Vout / 4 - Vbat1
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        // Battery below the reference. Vout >> 2 equals Vout / 4 for the
                        // non-negative Vout that Tensao_saida yields. Example: Vout = 2220 gives
                        // 555, and 555 - 540 = 15, shown as "1.5 V".
                        dataGridViewSimet.Rows[0].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Vbat1 - Vout / 4
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        // Also taken when the two values are equal, giving Delta = 0, shown as "0
                        // V". Each branch subtracts the smaller value from the larger, so Delta is
                        // never negative.
                        dataGridViewSimet.Rows[0].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // Vout / 2 > Vbat1 ?
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Vout / 2 - Vbat1
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida);
                        // Half-voltage reference. Example: Vout = 1090 gives 545, and 545 - 540 =
                        // 5, shown as "0.5 V".
                        dataGridViewSimet.Rows[0].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Vbat1 - Vout / 2
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        // Battery at or above half of Vout.
                        dataGridViewSimet.Rows[0].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Vout / 2 > Vbat1 ?
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Vout / 2 - Vbat1
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida);
                        // The "Mponto" method uses the same half-Vout reference as "DMponto".
                        dataGridViewSimet.Rows[0].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Vbat1 - Vout / 2
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        // Same subtraction as the DMponto else branch.
                        dataGridViewSimet.Rows[0].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }

                // Three bands: above Del_Alto is red, between the thresholds is yellow, below
                // Del_Baixo is neutral. A Delta exactly equal to Del_Baixo matches no branch, so
                // the colour stays as set by the previous update.
                if (Delta > Del_Baixo)
                {
                    // Example: Del_Baixo = 10, Del_Alto = 20 and Delta = 25 reach the red test
                    // below.
                    if (Delta > Del_Alto)
                    {
                        // Alert colours appear only when bit 0 of INreportSysMeasure[9] is set or
                        // continuous mode (bit 6 of byte 51) is on. With both clear, the cell
                        // stays neutral whatever the delta.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row 0 is not striped, so neutral is White here.
                            dataGridViewSimet.Rows[0].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Delta above the upper threshold while highlighting is active.
                            dataGridViewSimet.Rows[0].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Same gate as in the red case, applied to the middle band.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Neutral for row 0.
                            dataGridViewSimet.Rows[0].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Delta above the lower threshold but not above the upper one.
                            // Example: Delta = 15 with thresholds 10 and 20.
                            dataGridViewSimet.Rows[0].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Small deltas clear any earlier alert colour on this row.
                    dataGridViewSimet.Rows[0].Cells[2].Style.BackColor = Color.White;
                } 
            }
        }

        // Atualiza o Status da Simetria da Bateria 48 V / 2
        public void Atua_Simet_2()
        {
            // Row 2 reads bit 3 of INreportConfigBat[51].
            if (Ver_Habi_Sime(2) == "Desabilitado")
            {
                // Row index 1 holds "Simetria 2".
                dataGridViewSimet.Rows[1].Cells[1].Value = Convert.ToString("---");
                // The colour is not touched while the row is disabled.
                dataGridViewSimet.Rows[1].Cells[2].Value = Convert.ToString("---");
            }
            else if (Ver_Habi_Sime(2) == "Habilitado")
            {
                // BatVolt2LsbH / BatVolt2LsbL
                dataGridViewSimet.Rows[1].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[18] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[19])) / 10), 1)) + " V");

                // Built from bytes 18 and 19 the same way as row 1 uses bytes 16 and 17, so the
                // range is again 0..1023.
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[18] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[19]));

                // Re-reads Vout, so this row may use a newer value than row 1 did.
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Quarter-of-Vout reference for the "Bloco" method.
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Battery below Vout / 4.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        dataGridViewSimet.Rows[1].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery at or above Vout / 4.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        dataGridViewSimet.Rows[1].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // Half-of-Vout reference for "DMponto".
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Battery below Vout / 2.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[1].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery at or above Vout / 2.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[1].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Same half reference for "Mponto".
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Battery below Vout / 2.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida);
                        dataGridViewSimet.Rows[1].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery at or above Vout / 2.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[1].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }

                // Delta equal to Del_Baixo keeps the previous colour.
                if (Delta > Del_Baixo)
                {
                    // Above the upper threshold.
                    if (Delta > Del_Alto)
                    {
                        // Highlighting is off only when both the measure flag and continuous mode
                        // are clear.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row index 1 is striped, so neutral here is LightSteelBlue, not
                            // White.
                            dataGridViewSimet.Rows[1].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Red alert for this row.
                            dataGridViewSimet.Rows[1].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Middle band, with the same gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Striped-row neutral.
                            dataGridViewSimet.Rows[1].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Yellow band.
                            dataGridViewSimet.Rows[1].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Resets to the stripe colour.
                    dataGridViewSimet.Rows[1].Cells[2].Style.BackColor = Color.LightSteelBlue;
                }
            }
        }

        // Atualiza o Status da Simetria da Bateria 48 V / 3
        public void Atua_Simet_3()
        {
            // Row 3 reads bit 4 of INreportConfigBat[51].
            if (Ver_Habi_Sime(3) == "Desabilitado")
            {
                // Row index 2.
                dataGridViewSimet.Rows[2].Cells[1].Value = Convert.ToString("---");
                // Placeholder delta.
                dataGridViewSimet.Rows[2].Cells[2].Value = Convert.ToString("---");
            }
            else if (Ver_Habi_Sime(3) == "Habilitado")
            {
                // BatVolt3LsbH / BatVolt3LsbL
                dataGridViewSimet.Rows[2].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[20] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[21])) / 10), 1)) + " V");

                // Bytes 20 (two high bits) and 21 (low byte).
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[20] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[21]));

                // Fresh output-voltage reading.
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Bloco: compare with Vout / 4.
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        dataGridViewSimet.Rows[2].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        dataGridViewSimet.Rows[2].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // DMponto: compare with Vout / 2.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida);
                        dataGridViewSimet.Rows[2].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[2].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Mponto: compare with Vout / 2.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida);
                        dataGridViewSimet.Rows[2].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[2].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }

                // Same three-band rule as rows 1 and 2.
                if (Delta > Del_Baixo)
                {
                    // Upper band.
                    if (Delta > Del_Alto)
                    {
                        // Gate on the measure flag and the continuous-mode bit.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row index 2 is unstriped, so neutral is White.
                            dataGridViewSimet.Rows[2].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Red alert.
                            dataGridViewSimet.Rows[2].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Same gate for the middle band.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // White neutral.
                            dataGridViewSimet.Rows[2].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Yellow band.
                            dataGridViewSimet.Rows[2].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Back to White.
                    dataGridViewSimet.Rows[2].Cells[2].Style.BackColor = Color.White;
                }
            }
        }

        // Atualiza o Status da Simetria da Bateria 48 V / 4
        public void Atua_Simet_4()
        {
            // Row 4 reads bit 5 of INreportConfigBat[51].
            if (Ver_Habi_Sime(4) == "Desabilitado")
            {
                // Row index 3.
                dataGridViewSimet.Rows[3].Cells[1].Value = Convert.ToString("---");
                // Placeholder delta.
                dataGridViewSimet.Rows[3].Cells[2].Value = Convert.ToString("---");
            }
            else if (Ver_Habi_Sime(4) == "Habilitado")
            {
                // BatVolt4LsbH / BatVolt4LsbL
                dataGridViewSimet.Rows[3].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[22] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[23])) / 10), 1)) + " V");

                // Bytes 22 and 23.
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[22] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[23]));

                // Fresh Vout.
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Bloco reference.
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        dataGridViewSimet.Rows[3].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        dataGridViewSimet.Rows[3].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // DMponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[3].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[3].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Mponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[3].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[3].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }

                // Threshold bands.
                if (Delta > Del_Baixo)
                {
                    // Upper band.
                    if (Delta > Del_Alto)
                    {
                        // Highlight gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row index 3 is striped, so neutral is LightSteelBlue.
                            dataGridViewSimet.Rows[3].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Red alert.
                            dataGridViewSimet.Rows[3].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Middle-band gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Striped neutral.
                            dataGridViewSimet.Rows[3].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Yellow band.
                            dataGridViewSimet.Rows[3].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Striped neutral.
                    dataGridViewSimet.Rows[3].Cells[2].Style.BackColor = Color.LightSteelBlue;
                }
            }
        }

        // Atualiza o Status da Simetria da Bateria 12 V / 1
        public void Atua_Simet_5()
        {
            // Row 5 is the first to read INreportConfigBat[34], at bit 4.
            if (Ver_Habi_Sime(5) == "Desabilitado")
            {
                // Row index 4.
                dataGridViewSimet.Rows[4].Cells[1].Value = Convert.ToString("---");
                // Placeholder delta.
                dataGridViewSimet.Rows[4].Cells[2].Value = Convert.ToString("---");
            }
            else if (Ver_Habi_Sime(5) == "Habilitado")
            {
                // Bat12Volt1LsbH / Bat12Volt1LsbL
                dataGridViewSimet.Rows[4].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[24] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[25])) / 10), 1)) + " V");

                // Bytes 24 and 25. The same Vout divisors as the other rows apply, with no
                // separate reference for this group.
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[24] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[25]));

                // Fresh Vout.
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Bloco reference.
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        dataGridViewSimet.Rows[4].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        dataGridViewSimet.Rows[4].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // DMponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[4].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[4].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Mponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[4].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[4].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }

                // Same thresholds as rows 1..4; there is no separate threshold pair for rows 5..8.
                if (Delta > Del_Baixo)
                {
                    // Upper band.
                    if (Delta > Del_Alto)
                    {
                        // Highlight gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row index 4 is unstriped, so neutral is White.
                            dataGridViewSimet.Rows[4].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Red alert.
                            dataGridViewSimet.Rows[4].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Middle-band gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // White neutral.
                            dataGridViewSimet.Rows[4].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Yellow band.
                            dataGridViewSimet.Rows[4].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Back to White.
                    dataGridViewSimet.Rows[4].Cells[2].Style.BackColor = Color.White;
                }
            }
        }

        // Atualiza o Status da Simetria da Bateria 12 V / 2
        public void Atua_Simet_6()
        {
            // Row 6 reads bit 5 of INreportConfigBat[34].
            if (Ver_Habi_Sime(6) == "Desabilitado")
            {
                // Row index 5.
                dataGridViewSimet.Rows[5].Cells[1].Value = Convert.ToString("---");
                // Placeholder delta.
                dataGridViewSimet.Rows[5].Cells[2].Value = Convert.ToString("---");
            }
            else if (Ver_Habi_Sime(6) == "Habilitado")
            {
                // Bat12Volt2LsbH / Bat12Volt2LsbL
                dataGridViewSimet.Rows[5].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[26] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[27])) / 10), 1)) + " V");

                // Bytes 26 and 27.
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[26] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[27]));

                // Fresh Vout.
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Bloco reference.
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        dataGridViewSimet.Rows[5].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        dataGridViewSimet.Rows[5].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // DMponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[5].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[5].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Mponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[5].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[5].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }

                // Threshold bands.
                if (Delta > Del_Baixo)
                {
                    // Upper band.
                    if (Delta > Del_Alto)
                    {
                        // Highlight gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row index 5 is striped, so neutral is LightSteelBlue.
                            dataGridViewSimet.Rows[5].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Red alert.
                            dataGridViewSimet.Rows[5].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Middle-band gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Striped neutral.
                            dataGridViewSimet.Rows[5].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Yellow band.
                            dataGridViewSimet.Rows[5].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Striped neutral.
                    dataGridViewSimet.Rows[5].Cells[2].Style.BackColor = Color.LightSteelBlue;
                }
            }
        }

        // Atualiza o Status da Simetria da Bateria 12 V / 3
        public void Atua_Simet_7()
        {
            // Row 7 reads bit 6 of INreportConfigBat[34].
            if (Ver_Habi_Sime(7) == "Desabilitado")
            {
                // Row index 6.
                dataGridViewSimet.Rows[6].Cells[1].Value = Convert.ToString("---");
                // Placeholder delta.
                dataGridViewSimet.Rows[6].Cells[2].Value = Convert.ToString("---");
            }
            else if (Ver_Habi_Sime(7) == "Habilitado")
            {
                // Bat12Volt3LsbH / Bat12Volt3LsbL
                dataGridViewSimet.Rows[6].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[28] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[29])) / 10), 1)) + " V");

                // Bytes 28 and 29.
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[28] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[29]));

                // Fresh Vout.
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Bloco reference.
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        dataGridViewSimet.Rows[6].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        dataGridViewSimet.Rows[6].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // DMponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[6].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[6].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Mponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[6].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[6].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }

                // Threshold bands.
                if (Delta > Del_Baixo)
                {
                    // Upper band.
                    if (Delta > Del_Alto)
                    {
                        // Highlight gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row index 6 is unstriped, so neutral is White.
                            dataGridViewSimet.Rows[6].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Red alert.
                            dataGridViewSimet.Rows[6].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Middle-band gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // White neutral.
                            dataGridViewSimet.Rows[6].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            // Yellow band.
                            dataGridViewSimet.Rows[6].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Back to White.
                    dataGridViewSimet.Rows[6].Cells[2].Style.BackColor = Color.White;
                }
            }
        }

        // Atualiza o Status da Simetria da Bateria 12 V / 4
        public void Atua_Simet_8()
        {
            // Row 8 reads bit 7 of INreportConfigBat[34].
            if (Ver_Habi_Sime(8) == "Desabilitado")
            {
                // Row index 7, the last row inserted by Stat_bat_Load.
                dataGridViewSimet.Rows[7].Cells[1].Value = Convert.ToString("---");
                // Placeholder delta.
                dataGridViewSimet.Rows[7].Cells[2].Value = Convert.ToString("---");
            }
            else if (Ver_Habi_Sime(8) == "Habilitado")
            {
                // Bat12Volt4LsbH / Bat12Volt4LsbL
                dataGridViewSimet.Rows[7].Cells[1].Value = (Convert.ToString(Math.Round(Convert.ToDecimal(Convert.ToDecimal(Convert.ToDecimal(Var_Global.INreportSysMeasure[30] & 3) * 256 +
                Convert.ToDecimal(Var_Global.INreportSysMeasure[31])) / 10), 1)) + " V");

                // Bytes 30 and 31, the last battery pair. The output voltage follows at bytes 33
                // and 34.
                int VMedida = Convert.ToInt32(Convert.ToInt32(Convert.ToInt32(Var_Global.INreportSysMeasure[30] & 3) << 8) +
                Convert.ToInt32(Var_Global.INreportSysMeasure[31]));

                // Fresh Vout.
                Tensao_saida();

                // Bloco
                if (Met_MS == "Bloco")
                {
                    // Bloco reference.
                    if (Convert.ToDecimal(Vout / 4) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 2) - VMedida);
                        dataGridViewSimet.Rows[7].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 2));
                        dataGridViewSimet.Rows[7].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                }
                // 2 Pontos
                else if (Met_MS == "DMponto")
                {
                    // DMponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[7].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[7].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }
                // M Pontos = 5 Pontos
                else if (Met_MS == "Mponto")
                {
                    // Mponto reference.
                    if (Convert.ToDecimal(Vout / 2) > VMedida)
                    {
                        // Reference minus battery.
                        Delta = Convert.ToInt32(Convert.ToInt32(Vout >> 1) - VMedida); ;
                        dataGridViewSimet.Rows[7].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }
                    else
                    {
                        // Battery minus reference.
                        Delta = Convert.ToInt32(Convert.ToInt32(VMedida) - Convert.ToInt32(Vout >> 1));
                        dataGridViewSimet.Rows[7].Cells[2].Value = Convert.ToString(Convert.ToDecimal(Delta) / 10) + " V";
                    }

                }

                // Threshold bands.
                if (Delta > Del_Baixo)
                {
                    // Upper band.
                    if (Delta > Del_Alto)
                    {
                        // Highlight gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Row index 7 is striped, so neutral is LightSteelBlue.
                            dataGridViewSimet.Rows[7].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Red alert.
                            dataGridViewSimet.Rows[7].Cells[2].Style.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else
                    {
                        // Middle-band gate.
                        if ((Convert.ToInt16((Var_Global.INreportSysMeasure[9] & 1)) == 0) && (Convert.ToInt16((Var_Global.INreportConfigBat[51] & 64)) == 0))
                        {
                            // Striped neutral.
                            dataGridViewSimet.Rows[7].Cells[2].Style.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // Yellow band.
                            dataGridViewSimet.Rows[7].Cells[2].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                else if (Delta < Del_Baixo)
                {
                    // Striped neutral.
                    dataGridViewSimet.Rows[7].Cells[2].Style.BackColor = Color.LightSteelBlue;
                }
            }
        }

        /// <summary>
        /// Runs once as the form opens. The order is: columns, decode method and mode, read
        /// thresholds, insert rows, fill every row, then start the timer. Each step depends on the
        /// one before it.
        /// </summary>
        private void Stat_bat_Load(object sender, EventArgs e)
        {
            // A nonzero ErroLoad skips the whole table build and closes the form after a message.
            if (Var_Global.ErroLoad == 0)
            {
                // Define as colunas da tabela
                Cria_Tabela_Simetria();

                // Define as Bases das Respostas
                Metodo_Medida_Sime();
                // Decodes the mode string; the colour gate itself reads the bit directly.
                Modo_Medida_Sime();
                // Thresholds must be loaded before the first Atua_Simet calls, which compare
                // against them.
                Delta_Alto();
                // Lower threshold, loaded once for the life of the form.
                Delta_Baixo();

                // Same decoding as in Cria_Tabela_Simetria. A value of 3 matches no branch and
                // inserts no rows, and the Atua_Simet calls below index Rows[0..7], which then do
                // not exist.
                int Linguagem = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 3));

                // Portugues
                if (Linguagem == 0)
                {
                    // Same as the designer's default title.
                    this.Text = " ---- Status Bateria ----";
                    // Inserting with one value fills only column 0. The voltage and delta cells
                    // stay empty until the first Atua_Simet pass.
                    dataGridViewSimet.Rows.Insert(0, "Simetria 1");
                    // Rows are inserted in index order, so row n - 1 holds battery n, matching the
                    // Atua_Simet methods.
                    dataGridViewSimet.Rows.Insert(1, "Simetria 2");
                    dataGridViewSimet.Rows.Insert(2, "Simetria 3");
                    dataGridViewSimet.Rows.Insert(3, "Simetria 4");
                    dataGridViewSimet.Rows.Insert(4, "Simetria 5");
                    dataGridViewSimet.Rows.Insert(5, "Simetria 6");
                    dataGridViewSimet.Rows.Insert(6, "Simetria 7");
                    dataGridViewSimet.Rows.Insert(7, "Simetria 8");
                }
                // Espanhol
                else if (Linguagem == 1)
                {
                    // The Spanish branch reuses the Portuguese title and labels.
                    this.Text = " ---- Status Bateria ----";
                    // Spanish row labels are identical to the Portuguese ones.
                    dataGridViewSimet.Rows.Insert(0, "Simetria 1");
                    dataGridViewSimet.Rows.Insert(1, "Simetria 2");
                    dataGridViewSimet.Rows.Insert(2, "Simetria 3");
                    dataGridViewSimet.Rows.Insert(3, "Simetria 4");
                    dataGridViewSimet.Rows.Insert(4, "Simetria 5");
                    dataGridViewSimet.Rows.Insert(5, "Simetria 6");
                    dataGridViewSimet.Rows.Insert(6, "Simetria 7");
                    dataGridViewSimet.Rows.Insert(7, "Simetria 8");
                }
                // Ingles
                else if (Linguagem == 2)
                {
                    // English title.
                    this.Text = " ---- Battery Status ----";
                    // English labels; the indexes are the same as in the other languages.
                    dataGridViewSimet.Rows.Insert(0, "Symmetry 1");
                    dataGridViewSimet.Rows.Insert(1, "Symmetry 2");
                    dataGridViewSimet.Rows.Insert(2, "Symmetry 3");
                    dataGridViewSimet.Rows.Insert(3, "Symmetry 4");
                    dataGridViewSimet.Rows.Insert(4, "Symmetry 5");
                    dataGridViewSimet.Rows.Insert(5, "Symmetry 6");
                    dataGridViewSimet.Rows.Insert(6, "Symmetry 7");
                    dataGridViewSimet.Rows.Insert(7, "Symmetry 8");
                }

                // Atua Tabela de Simetria
                Atua_Simet_1();
                // Each update rechecks its enable bit, so rows with measurement turned off show
                // "---".
                Atua_Simet_2();
                Atua_Simet_3();
                Atua_Simet_4();
                Atua_Simet_5();
                Atua_Simet_6();
                Atua_Simet_7();
                Atua_Simet_8();
                // Enabled only after the first full fill. Its 2000 ms interval from the designer
                // refreshes the table every two seconds.
                timerBat_Sime.Enabled = true;
            }
            else
            {
                // The timer is disabled so no Tick runs while the form is closing.
                timerBat_Sime.Enabled = false;
                // The error text is chosen by the same language bits; the caption is fixed.
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                // Closing from Load ends the form before the table is shown.
                Close();
            }
        }

        /// <summary>
        /// Refreshes only the eight rows. Headers, thresholds and the measurement method keep the
        /// values read in Stat_bat_Load.
        /// </summary>
        private void timerBat_Sime_Tick(object sender, EventArgs e)
        {
            // ErroLoad is checked on every tick, so an error raised while the form is open also
            // closes it.
            if (Var_Global.ErroLoad == 0)
            {
                // Atua Tabela Simetria 
                Atua_Simet_1();
                Atua_Simet_2();
                Atua_Simet_3();
                Atua_Simet_4();
                Atua_Simet_5();
                Atua_Simet_6();
                Atua_Simet_7();
                Atua_Simet_8();
            }
            else
            {
                // Stopped before the modal box because the box pumps messages, and an enabled
                // Forms timer would keep raising Tick and open more boxes.
                timerBat_Sime.Enabled = false;
                // Same message as in Load.
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                // Closing raises FormClosed, which disables the timer again.
                Close();
            }
        }

        /// <summary>
        /// Runs however the form closes, whether by the window button or by the Close calls above.
        /// </summary>
        private void Stat_bat_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops further ticks, so no row update runs against a form that has closed.
            timerBat_Sime.Enabled = false;
        }
    }
}
