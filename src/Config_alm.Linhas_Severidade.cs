/*
 * Fills the dataGridViewSeveri grid of the Config_alm form with 34 labelled rows, using
 * Portuguese, Spanish or English text chosen from the two low bits of byte 26 of
 * Var_Global.INreportConfigUS. Most labels are fixed strings, but rows 9 to 16 copy the current
 * text of the eight textBoxRes boxes, and rows 17 to 19 depend on the model code in
 * Var_Global.Cod_Uscc. After the rows exist, two model codes grey out a fixed set of rows and make
 * them read-only. The method reads the global state and the text boxes but writes only to the
 * grid.
 */
using System;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Config_alm : Form
    {
        /// <summary>
        /// Each Insert puts its row at the index given, one past the previous call, so the new rows
        /// land at positions 0 to 33 in order. Rows already in the grid are pushed below the new
        /// set rather than replaced, so a second call leaves two sets stacked. Insert throws when
        /// an index is larger than the current row count, so no call may be skipped or moved ahead
        /// of the ones before it.
        /// </summary>
        public void Cria_Linhas_Severidade()
        {
            // Masking keeps only the two low bits, so the result is 0 to 3 and neither the byte
            // nor the Int16 conversion can overflow. For example 0x06 & 0x03 gives 2 and selects
            // the English branch, and 0xFD & 0x03 gives 1 and selects Spanish. The value 3 matches
            // no branch below, so in that case the method returns without adding any rows.
            Int16 IdiomaP = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03));

            // Portuguese labels. All three language branches use the same 34 positions, so a row
            // added or moved here must be added or moved in the Spanish and English branches too,
            // and in every greying list that follows them.
            if (IdiomaP == 0)
            {
                // A string passed to Insert becomes the value of the first cell of the new row;
                // any other cells in that row stay empty.
                dataGridViewSeveri.Rows.Insert(0, "Falha AC");
                dataGridViewSeveri.Rows.Insert(1, "Bateria em Descarga");
                dataGridViewSeveri.Rows.Insert(2, "Falha 1 UR");
                dataGridViewSeveri.Rows.Insert(3, "Falha + 1 UR");
                dataGridViewSeveri.Rows.Insert(4, "LVD1");
                dataGridViewSeveri.Rows.Insert(5, "LVD2");
                dataGridViewSeveri.Rows.Insert(6, "Proteção Aberta");
                dataGridViewSeveri.Rows.Insert(7, "Tensão CC Alta");
                dataGridViewSeveri.Rows.Insert(8, "Bateria em Carga");
                // Rows 9 to 16 take the Text of textBoxRes1 to textBoxRes8 in that order, as it
                // stands when this method runs. The grid keeps that text, and this method does not
                // update the rows when the boxes change later. An empty box gives a row with an
                // empty label.
                dataGridViewSeveri.Rows.Insert(9, textBoxRes1.Text);
                dataGridViewSeveri.Rows.Insert(10, textBoxRes2.Text);
                dataGridViewSeveri.Rows.Insert(11, textBoxRes3.Text);
                dataGridViewSeveri.Rows.Insert(12, textBoxRes4.Text);
                dataGridViewSeveri.Rows.Insert(13, textBoxRes5.Text);
                dataGridViewSeveri.Rows.Insert(14, textBoxRes6.Text);
                dataGridViewSeveri.Rows.Insert(15, textBoxRes7.Text);
                dataGridViewSeveri.Rows.Insert(16, textBoxRes8.Text);
                // Rows 17 to 19 are named only for the models tested here; any other model gets
                // three blank rows, since the insert at index 20 needs the grid to already hold 20
                // rows.
                if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25)
                {
                    // The model checks run in order, so a code that matches USCC25 here never
                    // reaches the fan-group branch below.
                    dataGridViewSeveri.Rows.Insert(17, "Falha UDQ 1");
                    dataGridViewSeveri.Rows.Insert(18, "Falha UDQ 2");
                    dataGridViewSeveri.Rows.Insert(19, "Falha UDQ 3");
                }
                else if (Var_Global.Cod_Uscc == (int)CodUsc.USCC10 || Var_Global.Cod_Uscc == (int)CodUsc.USCC25600 || Var_Global.Cod_Uscc == (int)CodUsc.USCC25625)
                {
                    // USCC10, USCC25600 and USCC25625 share the three fan-group labels. Both codes
                    // that are greyed later pass through this branch, so row 19 always holds a
                    // named label whenever it is greyed.
                    dataGridViewSeveri.Rows.Insert(17, "Falha Gr. Vent. 1/Ext");
                    dataGridViewSeveri.Rows.Insert(18, "Falha Grupo Vent. 2");
                    dataGridViewSeveri.Rows.Insert(19, "Falha Grupo Vent. 3");
                }
                else
                {
                    // With the literal 3 this call binds to the Insert(int rowIndex, int count)
                    // overload rather than the one that takes cell values. It adds three rows at
                    // 17, 18 and 19 instead of one row showing the number 3.
                    dataGridViewSeveri.Rows.Insert(17, 3);
                }
                // From here on the labels no longer depend on the model code. Fourteen more rows
                // bring the total to 34, at indexes 0 to 33.
                dataGridViewSeveri.Rows.Insert(20, "Temperatura Alta");
                dataGridViewSeveri.Rows.Insert(21, "Temperatura Baixa");
                dataGridViewSeveri.Rows.Insert(22, "Falha Contator 1");
                dataGridViewSeveri.Rows.Insert(23, "Falha Contator 2");
                dataGridViewSeveri.Rows.Insert(24, "Delta Simetria Alto");
                dataGridViewSeveri.Rows.Insert(25, "Delta Simetria Baixo");
                dataGridViewSeveri.Rows.Insert(26, "Falha Bateria");
                dataGridViewSeveri.Rows.Insert(27, "Teste Bateria");
                dataGridViewSeveri.Rows.Insert(28, "Flutuação Alta");
                dataGridViewSeveri.Rows.Insert(29, "Flutuação Baixa");
                dataGridViewSeveri.Rows.Insert(30, "Manutenção");
                dataGridViewSeveri.Rows.Insert(31, "Falha Delta String");
                dataGridViewSeveri.Rows.Insert(32, "Falha USCC");
                // This is the last row, at index 33. The greying below reads rows up to index 32,
                // so it must run only after this insert.
                dataGridViewSeveri.Rows.Insert(33, "Falha Sensor Temperatura");

                // Greying indexes rows directly, so it has to come after all the inserts.
                // USCC25625 greys ten rows: 5, 13 to 16, 19, 23 to 25 and 31. Any code other than
                // this one and USCC25600 leaves every row editable.
                if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25625)
                {
                    // Each greyed row gets three settings: an AppWorkspace background, DimGray
                    // text and ReadOnly. Only ReadOnly stops the user from editing the row's
                    // cells; the colours just mark it. Row 5 holds the LVD2 label.
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[5].ReadOnly = true;
                    // Rows 13 to 16 hold the text copied from textBoxRes5 to textBoxRes8, so
                    // whatever those boxes contained is greyed along with the rows.
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[13].ReadOnly = true;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[14].ReadOnly = true;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[15].ReadOnly = true;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[16].ReadOnly = true;
                    // Row 19 is the third fan-group row. It is greyed for USCC25625 but left
                    // editable for USCC25600.
                    dataGridViewSeveri.Rows[19].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[19].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[19].ReadOnly = true;
                    // Rows 23 to 25 hold the second contactor label and the high and low
                    // delta-symmetry labels.
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[23].ReadOnly = true;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[24].ReadOnly = true;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[25].ReadOnly = true;
                    // Row 31 holds the delta-string label. For this code the USCC fail row at 32
                    // stays editable.
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[31].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25600)
                {
                    // USCC25600 greys the same ten rows as USCC25625, except that row 32 replaces
                    // row 19. Its third fan-group row therefore stays editable, while its USCC
                    // fail row does not.
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[5].ReadOnly = true;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[13].ReadOnly = true;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[14].ReadOnly = true;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[15].ReadOnly = true;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[16].ReadOnly = true;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[23].ReadOnly = true;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[24].ReadOnly = true;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[25].ReadOnly = true;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[31].ReadOnly = true;
                    // Row 32 holds the USCC fail label and is greyed only for this model code.
                    dataGridViewSeveri.Rows[32].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[32].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[32].ReadOnly = true;
                }
            }
            else if (IdiomaP == 1)
            {
                // Spanish labels, at the same positions as the Portuguese branch. Only the text
                // differs, so the greying indexes below pick out the matching rows.
                dataGridViewSeveri.Rows.Insert(0, "Falla AC");
                dataGridViewSeveri.Rows.Insert(1, "Batería en Descarga");
                dataGridViewSeveri.Rows.Insert(2, "Falla 1 UR");
                dataGridViewSeveri.Rows.Insert(3, "Falla + 1 UR");
                dataGridViewSeveri.Rows.Insert(4, "Disconexión1");
                dataGridViewSeveri.Rows.Insert(5, "Disconexión2");
                dataGridViewSeveri.Rows.Insert(6, "Protecíon Abierta");
                dataGridViewSeveri.Rows.Insert(7, "Tensión Alta de Consumidor");
                dataGridViewSeveri.Rows.Insert(8, "Batería en Carga");
                // As in the Portuguese branch, rows 9 to 16 come from the eight text boxes, so
                // these rows carry the same text whichever language is chosen.
                dataGridViewSeveri.Rows.Insert(9, textBoxRes1.Text);
                dataGridViewSeveri.Rows.Insert(10, textBoxRes2.Text);
                dataGridViewSeveri.Rows.Insert(11, textBoxRes3.Text);
                dataGridViewSeveri.Rows.Insert(12, textBoxRes4.Text);
                dataGridViewSeveri.Rows.Insert(13, textBoxRes5.Text);
                dataGridViewSeveri.Rows.Insert(14, textBoxRes6.Text);
                dataGridViewSeveri.Rows.Insert(15, textBoxRes7.Text);
                dataGridViewSeveri.Rows.Insert(16, textBoxRes8.Text);
                // The same model-code choice as in the Portuguese branch decides rows 17 to 19,
                // checked in the same order.
                if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25)
                {
                    dataGridViewSeveri.Rows.Insert(17, "Falla UDQ 1");
                    dataGridViewSeveri.Rows.Insert(18, "Falla UDQ 2");
                    dataGridViewSeveri.Rows.Insert(19, "Falla UDQ 3");
                }
                else if (Var_Global.Cod_Uscc == (int)CodUsc.USCC10 || Var_Global.Cod_Uscc == (int)CodUsc.USCC25600 || Var_Global.Cod_Uscc == (int)CodUsc.USCC25625)
                {
                    dataGridViewSeveri.Rows.Insert(17, "Falla Gr. Vent. 1/Ext");
                    dataGridViewSeveri.Rows.Insert(18, "Falla Grupo Vent. 2");
                    dataGridViewSeveri.Rows.Insert(19, "Falla Grupo Vent. 3");
                }
                else
                {
                    // Again the count overload of Insert adds three empty rows, keeping the grid
                    // at 20 rows before the insert at index 20.
                    dataGridViewSeveri.Rows.Insert(17, 3);
                }
                // Rows 20 to 33 follow in the same order as the Portuguese labels, so the total
                // again ends at 34.
                dataGridViewSeveri.Rows.Insert(20, "Temperatura Alta");
                dataGridViewSeveri.Rows.Insert(21, "Temperatura Baja");
                dataGridViewSeveri.Rows.Insert(22, "Falla Contactor 1");
                dataGridViewSeveri.Rows.Insert(23, "Falla Contactor 2");
                dataGridViewSeveri.Rows.Insert(24, "Delta Simetría Alto");
                dataGridViewSeveri.Rows.Insert(25, "Delta Simetría Bajo");
                dataGridViewSeveri.Rows.Insert(26, "Falla Batería");
                dataGridViewSeveri.Rows.Insert(27, "Teste Batería");
                dataGridViewSeveri.Rows.Insert(28, "Flutuacíon Alta");
                dataGridViewSeveri.Rows.Insert(29, "Flutuacíon Baja");
                dataGridViewSeveri.Rows.Insert(30, "Manutención");
                dataGridViewSeveri.Rows.Insert(31, "Falla Delta String");
                dataGridViewSeveri.Rows.Insert(32, "Falla USCC");
                dataGridViewSeveri.Rows.Insert(33, "Falla Sensor Temperatura");

                // This greying block repeats the Portuguese one row for row. Because the indexes
                // are positions rather than labels, a change to either the row order or this list
                // must be made in both places.
                if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25625)
                {
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[5].ReadOnly = true;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[13].ReadOnly = true;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[14].ReadOnly = true;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[15].ReadOnly = true;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[16].ReadOnly = true;
                    // Row 19 is the third fan-group row, greyed here only for USCC25625.
                    dataGridViewSeveri.Rows[19].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[19].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[19].ReadOnly = true;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[23].ReadOnly = true;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[24].ReadOnly = true;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[25].ReadOnly = true;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[31].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25600)
                {
                    // Same ten rows as the Portuguese USCC25600 block, with row 32 greyed in place
                    // of row 19.
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[5].ReadOnly = true;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[13].ReadOnly = true;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[14].ReadOnly = true;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[15].ReadOnly = true;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[16].ReadOnly = true;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[23].ReadOnly = true;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[24].ReadOnly = true;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[25].ReadOnly = true;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[31].ReadOnly = true;
                    // Row 32, the USCC fail label, is greyed only for this code.
                    dataGridViewSeveri.Rows[32].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[32].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[32].ReadOnly = true;
                }
            }
            else if (IdiomaP == 2)
            {
                // English labels, reached when the two masked bits equal 2. The positions match
                // the other two branches.
                dataGridViewSeveri.Rows.Insert(0, "CA Fail");
                dataGridViewSeveri.Rows.Insert(1, "Battery on Discharge");
                dataGridViewSeveri.Rows.Insert(2, "UR Fail");
                dataGridViewSeveri.Rows.Insert(3, "+ 1 RU Fail");
                dataGridViewSeveri.Rows.Insert(4, "LVD1");
                dataGridViewSeveri.Rows.Insert(5, "LVD2");
                dataGridViewSeveri.Rows.Insert(6, "Fuse Open");
                dataGridViewSeveri.Rows.Insert(7, "Over Voltage");
                dataGridViewSeveri.Rows.Insert(8, "Battery on Charge");
                // Rows 9 to 16 again copy the eight text boxes in order, so these labels are not
                // translated by the language choice.
                dataGridViewSeveri.Rows.Insert(9, textBoxRes1.Text);
                dataGridViewSeveri.Rows.Insert(10, textBoxRes2.Text);
                dataGridViewSeveri.Rows.Insert(11, textBoxRes3.Text);
                dataGridViewSeveri.Rows.Insert(12, textBoxRes4.Text);
                dataGridViewSeveri.Rows.Insert(13, textBoxRes5.Text);
                dataGridViewSeveri.Rows.Insert(14, textBoxRes6.Text);
                dataGridViewSeveri.Rows.Insert(15, textBoxRes7.Text);
                dataGridViewSeveri.Rows.Insert(16, textBoxRes8.Text);
                // The model-code checks run in the same order as in the other branches.
                if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25)
                {
                    dataGridViewSeveri.Rows.Insert(17, "UDQ 1 Fail");
                    dataGridViewSeveri.Rows.Insert(18, "UDQ 2 Fail");
                    dataGridViewSeveri.Rows.Insert(19, "UDQ 3 Fail");
                }
                else if (Var_Global.Cod_Uscc == (int)CodUsc.USCC10 || Var_Global.Cod_Uscc == (int)CodUsc.USCC25600 || Var_Global.Cod_Uscc == (int)CodUsc.USCC25625)
                {
                    dataGridViewSeveri.Rows.Insert(17, "Fan Gr. 1 Fail/Ext");
                    dataGridViewSeveri.Rows.Insert(18, "Fan Group 2 Fail");
                    dataGridViewSeveri.Rows.Insert(19, "Fan Group 3 Fail");
                }
                else
                {
                    // The count overload of Insert adds three empty rows so that the insert at
                    // index 20 below stays within range.
                    dataGridViewSeveri.Rows.Insert(17, 3);
                }
                // The remaining fourteen fixed labels fill indexes 20 to 33, matching the order of
                // the other two languages.
                dataGridViewSeveri.Rows.Insert(20, "High Temperature");
                dataGridViewSeveri.Rows.Insert(21, "Low Temperature");
                dataGridViewSeveri.Rows.Insert(22, "Contator 1 Fail");
                dataGridViewSeveri.Rows.Insert(23, "Contator 2 Fail");
                dataGridViewSeveri.Rows.Insert(24, "High Delta Symmetry");
                dataGridViewSeveri.Rows.Insert(25, "Low Delta Symmetry");
                dataGridViewSeveri.Rows.Insert(26, "Battery Fail");
                dataGridViewSeveri.Rows.Insert(27, "Battery Test");
                dataGridViewSeveri.Rows.Insert(28, "High Float Voltage");
                dataGridViewSeveri.Rows.Insert(29, "Low Float Voltage");
                dataGridViewSeveri.Rows.Insert(30, "Maintenance");
                dataGridViewSeveri.Rows.Insert(31, "Delta String Fail");
                dataGridViewSeveri.Rows.Insert(32, "USCC Fail");
                dataGridViewSeveri.Rows.Insert(33, "Temperature Sensor Fail");

                // USCC25625 greys the same ten rows as in the other languages: 5, 13 to 16, 19, 23
                // to 25 and 31.
                if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25625)
                {
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[5].ReadOnly = true;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[13].ReadOnly = true;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[14].ReadOnly = true;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[15].ReadOnly = true;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[16].ReadOnly = true;
                    // Row 19, the third fan-group row, is greyed for this code only.
                    dataGridViewSeveri.Rows[19].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[19].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[19].ReadOnly = true;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[23].ReadOnly = true;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[24].ReadOnly = true;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[25].ReadOnly = true;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[31].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == (int)CodUsc.USCC25600)
                {
                    // USCC25600 greys rows 5, 13 to 16, 23 to 25, 31 and 32, leaving row 19
                    // editable.
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[5].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[5].ReadOnly = true;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[13].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[13].ReadOnly = true;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[14].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[14].ReadOnly = true;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[15].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[15].ReadOnly = true;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[16].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[16].ReadOnly = true;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[23].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[23].ReadOnly = true;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[24].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[24].ReadOnly = true;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[25].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[25].ReadOnly = true;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[31].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[31].ReadOnly = true;
                    // Row 32 is the last one greyed. After this the method ends, with any rows
                    // that were already in the grid sitting below the 34 new ones.
                    dataGridViewSeveri.Rows[32].DefaultCellStyle.BackColor = System.Drawing.SystemColors.AppWorkspace;
                    dataGridViewSeveri.Rows[32].DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
                    dataGridViewSeveri.Rows[32].ReadOnly = true;
                }
            }
        }


    }
}
