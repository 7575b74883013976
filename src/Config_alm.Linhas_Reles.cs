/*
 * Fills the relay alarm grid with one row per alarm and greys out the rows that do not apply to
 * the current controller model. The label language comes from the low two bits of byte 26 of
 * Var_Global.INreportConfigUS: 0 is Portuguese, 1 is Spanish and 2 is English. Each language
 * branch builds the same 40-row layout (indices 0 to 39), so the hard-coded indices used for
 * greying point to the same alarm in every language. Var_Global.Cod_Uscc picks the labels for rows
 * 17 to 19 and decides which rows become read-only.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Power_Control
{
    public partial class Config_alm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the rows in one pass with positional inserts starting at index 0. The indices
        /// used for greying assume the grid had no rows before the call. Rows that were already
        /// there are pushed below index 39, so calling this again without clearing the grid leaves
        /// the old rows after the new ones. Rows 9 to 16 copy textBoxRes1 to textBoxRes8 at the
        /// moment of the call; later edits to those boxes do not reach the grid unless the rows are
        /// rebuilt.
        /// </summary>
        public void Cria_Linhas_Alarmes()
        {
            /******************************** Cria linhas da tabela ***************************************************************/

            dataGridViewReles.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            int idioma_doc;
            // The 0x3 mask keeps only the two low bits, so idioma_doc is always 0 to 3. For
            // example, a stored 0x06 gives 6 & 3 = 2 and selects English, and 0x05 gives 1 and
            // selects Spanish. A result of 3 matches no branch, so the method inserts nothing and
            // greys nothing.
            idioma_doc = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x3));

            // Portuguese labels. Each Insert places the row at the current end, so after the last
            // insert the rows sit at 0 to 39. Insert needs its index to be at most the current row
            // count: an index past the end throws ArgumentOutOfRangeException.
            if (idioma_doc == 0) // Doc Port
            {
                dataGridViewReles.Rows.Insert(0, "Falha AC");
                dataGridViewReles.Rows.Insert(1, "Bateria em Descarga");
                dataGridViewReles.Rows.Insert(2, "Falha 1 UR");
                dataGridViewReles.Rows.Insert(3, "Falha + 1 UR");
                dataGridViewReles.Rows.Insert(4, "LVD1");
                dataGridViewReles.Rows.Insert(5, "LVD2");
                dataGridViewReles.Rows.Insert(6, "Proteção Aberta");
                dataGridViewReles.Rows.Insert(7, "Tensão CC Alta");
                dataGridViewReles.Rows.Insert(8, "Bateria em Carga");
                // The eight user-named reserved alarms take rows 9 to 16, labelled with each text
                // box's current Text. An empty box gives a row with an empty label, but the row
                // still holds its index, so the layout below does not shift.
                dataGridViewReles.Rows.Insert(9, textBoxRes1.Text);
                dataGridViewReles.Rows.Insert(10, textBoxRes2.Text);
                dataGridViewReles.Rows.Insert(11, textBoxRes3.Text);
                dataGridViewReles.Rows.Insert(12, textBoxRes4.Text);
                dataGridViewReles.Rows.Insert(13, textBoxRes5.Text);
                dataGridViewReles.Rows.Insert(14, textBoxRes6.Text);
                dataGridViewReles.Rows.Insert(15, textBoxRes7.Text);
                dataGridViewReles.Rows.Insert(16, textBoxRes8.Text);

                // Model code 25 labels rows 17 to 19 as three UDQ failure alarms. No greying block
                // below matches 25, so all 40 rows stay editable for this model.
                if (Var_Global.Cod_Uscc == 25)
                {
                    dataGridViewReles.Rows.Insert(17, "Falha UDQ 1");
                    dataGridViewReles.Rows.Insert(18, "Falha UDQ 2");
                    dataGridViewReles.Rows.Insert(19, "Falha UDQ 3");
                }
                else if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
                {
                    dataGridViewReles.Rows.Insert(17, "Falha Gr. Vent. 1/Ext");
                    dataGridViewReles.Rows.Insert(18, "Falha Grupo Vent. 2");
                    dataGridViewReles.Rows.Insert(19, "Falha Grupo Vent. 3");
                }
                else
                {
                    // Because the second argument is an int, this call binds to the
                    // Insert(rowIndex, count) overload, not the params object[] one. It adds three
                    // blank rows at 17, 18 and 19. That keeps the row count at 20, so the next
                    // Insert(20, ...) is valid. Without it the count would be 17 and inserting at
                    // 20 would throw.
                    dataGridViewReles.Rows.Insert(17, 3);
                }

                // Rows 20 to 39 are the same for every model code; only their text changes between
                // languages. Any row added or reordered here shifts every greying index that
                // follows.
                dataGridViewReles.Rows.Insert(20, "Temperatura Alta");
                dataGridViewReles.Rows.Insert(21, "Temperatura Baixa");
                dataGridViewReles.Rows.Insert(22, "Falha Contator 1");
                dataGridViewReles.Rows.Insert(23, "Falha Contator 2");
                dataGridViewReles.Rows.Insert(24, "Major");
                dataGridViewReles.Rows.Insert(25, "Minor");
                dataGridViewReles.Rows.Insert(26, "Delta Simetria Alto");
                dataGridViewReles.Rows.Insert(27, "Delta Simetria Baixo");
                dataGridViewReles.Rows.Insert(28, "Falha Bateria");
                dataGridViewReles.Rows.Insert(29, "Teste Bateria");
                dataGridViewReles.Rows.Insert(30, "Flutuação Alta");
                dataGridViewReles.Rows.Insert(31, "Flutuação Baixa");
                dataGridViewReles.Rows.Insert(32, "Manutenção");
                dataGridViewReles.Rows.Insert(33, "Falha Delta String");
                dataGridViewReles.Rows.Insert(34, "Falha CAN");
                dataGridViewReles.Rows.Insert(35, "Falha USB");
                dataGridViewReles.Rows.Insert(36, "Falha Ethernet");
                dataGridViewReles.Rows.Insert(37, "Falha RS485");
                dataGridViewReles.Rows.Insert(38, "Falha USCC");
                dataGridViewReles.Rows.Insert(39, "Falha Sensor Temp");

                // For model 19, ten rows are greyed and made read-only: 5, 13 to 16, 19, 23, 26,
                // 27 and 33. Each row gets the AppWorkspace background and DimGray text. ReadOnly
                // on the row stops the user from editing any of its cells, while the colours only
                // change how it looks.
                if (Var_Global.Cod_Uscc == 19)
                {
                    dataGridViewReles.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     //  LVD2
                    dataGridViewReles.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[5].ReadOnly = true;

                    dataGridViewReles.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES4
                    dataGridViewReles.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[13].ReadOnly = true;

                    dataGridViewReles.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES5
                    dataGridViewReles.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[14].ReadOnly = true;

                    dataGridViewReles.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES6
                    dataGridViewReles.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[15].ReadOnly = true;

                    dataGridViewReles.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES7
                    dataGridViewReles.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[16].ReadOnly = true;

                    // Row 19 is the third fan-group alarm inserted above for codes 18 to 20. Only
                    // model 19 greys it; model 18 leaves it editable.
                    dataGridViewReles.Rows[19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Fan Group 3
                    dataGridViewReles.Rows[19].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[19].ReadOnly = true;

                    // Rows 23, 26, 27 and 33 are the second contactor, the two delta-symmetry
                    // alarms and the delta-string alarm in this branch's labels. The trailing
                    // comments name them by meaning, not by the exact label text.
                    dataGridViewReles.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     // Contator 2
                    dataGridViewReles.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[23].ReadOnly = true;
                    dataGridViewReles.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Alta
                    dataGridViewReles.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[26].ReadOnly = true;
                    dataGridViewReles.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Baixa
                    dataGridViewReles.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[27].ReadOnly = true;
                    dataGridViewReles.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta String
                    dataGridViewReles.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[33].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == 18)
                {
                    // Model 18 greys ten rows: 5, 13 to 16, 23, 26, 27, 33 and 34. This is the
                    // model 19 set without row 19 and with row 34 added. Any other code, including
                    // 20 and 25, reaches neither block and keeps every row editable.
                    dataGridViewReles.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     //  LVD2
                    dataGridViewReles.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[5].ReadOnly = true;

                    dataGridViewReles.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES4
                    dataGridViewReles.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[13].ReadOnly = true;

                    dataGridViewReles.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES5
                    dataGridViewReles.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[14].ReadOnly = true;

                    dataGridViewReles.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES6
                    dataGridViewReles.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[15].ReadOnly = true;

                    dataGridViewReles.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES7
                    dataGridViewReles.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[16].ReadOnly = true;

                    dataGridViewReles.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     // Contator 2
                    dataGridViewReles.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[23].ReadOnly = true;
                    dataGridViewReles.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Alta
                    dataGridViewReles.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[26].ReadOnly = true;
                    dataGridViewReles.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Baixa
                    dataGridViewReles.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[27].ReadOnly = true;
                    dataGridViewReles.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta String
                    dataGridViewReles.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[33].ReadOnly = true;

                    // Row 34 is the CAN failure alarm. Only model 18 greys it, in each of the
                    // three languages.
                    dataGridViewReles.Rows[34].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // CAN
                    dataGridViewReles.Rows[34].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[34].ReadOnly = true;
                }
            }
            else if (idioma_doc == 1)// Doc Span
            {

                // Spanish labels. The positions match the Portuguese branch exactly (0 to 39), so
                // the greying indices below are identical.
                dataGridViewReles.Rows.Insert(0, "Falla AC");
                dataGridViewReles.Rows.Insert(1, "Batería en Descarga");
                dataGridViewReles.Rows.Insert(2, "Falla 1 UR");
                dataGridViewReles.Rows.Insert(3, "Falla + 1 UR");
                dataGridViewReles.Rows.Insert(4, "Disconexión1");
                dataGridViewReles.Rows.Insert(5, "Disconexión2");
                dataGridViewReles.Rows.Insert(6, "Protecíon Abierta");
                dataGridViewReles.Rows.Insert(7, "Tensión Alta de Consumidor");
                dataGridViewReles.Rows.Insert(8, "Batería en Carga");
                // The reserved rows use the same text boxes as in the other languages, so a
                // user-entered name is shown as typed, whatever language the rest of the table
                // uses.
                dataGridViewReles.Rows.Insert(9, textBoxRes1.Text);
                dataGridViewReles.Rows.Insert(10, textBoxRes2.Text);
                dataGridViewReles.Rows.Insert(11, textBoxRes3.Text);
                dataGridViewReles.Rows.Insert(12, textBoxRes4.Text);
                dataGridViewReles.Rows.Insert(13, textBoxRes5.Text);
                dataGridViewReles.Rows.Insert(14, textBoxRes6.Text);
                dataGridViewReles.Rows.Insert(15, textBoxRes7.Text);
                dataGridViewReles.Rows.Insert(16, textBoxRes8.Text);

                // The model-specific labels for rows 17 to 19 follow the same three-way choice as
                // the Portuguese branch, with Spanish wording.
                if (Var_Global.Cod_Uscc == 25)
                {
                    dataGridViewReles.Rows.Insert(17, "Falla UDQ 1");
                    dataGridViewReles.Rows.Insert(18, "Falla UDQ 2");
                    dataGridViewReles.Rows.Insert(19, "Falla UDQ 3");
                }
                else if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
                {
                    dataGridViewReles.Rows.Insert(17, "Falla Gr. Vent. 1/Ext");
                    dataGridViewReles.Rows.Insert(18, "Falla Grupo Vent. 2");
                    dataGridViewReles.Rows.Insert(19, "Falla Grupo Vent. 3");
                }
                else
                {
                    // As in the Portuguese branch, this adds three empty rows through the count
                    // overload. Row 20 then lands at index 20 for models other than 18, 19, 20 and
                    // 25.
                    dataGridViewReles.Rows.Insert(17, 3);
                }

                // These are the shared rows 20 to 39 in Spanish; the index for each alarm matches
                // the other languages.
                dataGridViewReles.Rows.Insert(20, "Temperatura Alta");
                dataGridViewReles.Rows.Insert(21, "Temperatura Baja");
                dataGridViewReles.Rows.Insert(22, "Falla Contactor 1");
                dataGridViewReles.Rows.Insert(23, "Falla Contactor 2");
                dataGridViewReles.Rows.Insert(24, "Mayor");
                dataGridViewReles.Rows.Insert(25, "Menor");
                dataGridViewReles.Rows.Insert(26, "Delta Simetría Alto");
                dataGridViewReles.Rows.Insert(27, "Delta Simetría Bajo");
                dataGridViewReles.Rows.Insert(28, "Falla Batería");
                dataGridViewReles.Rows.Insert(29, "Teste Batería");
                dataGridViewReles.Rows.Insert(30, "Flutuacíon Alta");
                dataGridViewReles.Rows.Insert(31, "Flutuacíon Baja");
                dataGridViewReles.Rows.Insert(32, "Manutención");
                dataGridViewReles.Rows.Insert(33, "Falla Delta String");
                dataGridViewReles.Rows.Insert(34, "Falla CAN");
                dataGridViewReles.Rows.Insert(35, "Falla USB");
                dataGridViewReles.Rows.Insert(36, "Falla Ethernet");
                dataGridViewReles.Rows.Insert(37, "Falla RS485");
                dataGridViewReles.Rows.Insert(38, "Falla USCC");
                dataGridViewReles.Rows.Insert(39, "Falla Sensor Temp");

                // Model 19 greys the same ten indices as in Portuguese: 5, 13 to 16, 19, 23, 26,
                // 27 and 33. Row 5 is the second disconnect alarm in this language.
                if (Var_Global.Cod_Uscc == 19)
                {
                    dataGridViewReles.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Disconection 2
                    dataGridViewReles.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[5].ReadOnly = true;

                    dataGridViewReles.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES4
                    dataGridViewReles.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[13].ReadOnly = true;

                    dataGridViewReles.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES5
                    dataGridViewReles.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[14].ReadOnly = true;

                    dataGridViewReles.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES6
                    dataGridViewReles.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[15].ReadOnly = true;

                    dataGridViewReles.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES7
                    dataGridViewReles.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[16].ReadOnly = true;

                    dataGridViewReles.Rows[19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Fan Group 3
                    dataGridViewReles.Rows[19].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[19].ReadOnly = true;

                    dataGridViewReles.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     // Contactor 2
                    dataGridViewReles.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[23].ReadOnly = true;

                    dataGridViewReles.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Alta
                    dataGridViewReles.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[26].ReadOnly = true;
                    dataGridViewReles.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Baixa
                    dataGridViewReles.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[27].ReadOnly = true;
                    dataGridViewReles.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta String
                    dataGridViewReles.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[33].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == 18)
                {
                    // Model 18 greys the same ten indices as in Portuguese: 5, 13 to 16, 23, 26,
                    // 27, 33 and 34.
                    dataGridViewReles.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Disconection 2
                    dataGridViewReles.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[5].ReadOnly = true;

                    dataGridViewReles.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES4
                    dataGridViewReles.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[13].ReadOnly = true;

                    dataGridViewReles.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES5
                    dataGridViewReles.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[14].ReadOnly = true;

                    dataGridViewReles.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES6
                    dataGridViewReles.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[15].ReadOnly = true;

                    dataGridViewReles.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES7
                    dataGridViewReles.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[16].ReadOnly = true;

                    dataGridViewReles.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     // Contactor 2
                    dataGridViewReles.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[23].ReadOnly = true;

                    dataGridViewReles.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Alta
                    dataGridViewReles.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[26].ReadOnly = true;
                    dataGridViewReles.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Baixa
                    dataGridViewReles.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[27].ReadOnly = true;
                    dataGridViewReles.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta String
                    dataGridViewReles.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[33].ReadOnly = true;

                    // Row 34 holds the Spanish CAN failure label; it becomes read-only only under
                    // model 18.
                    dataGridViewReles.Rows[34].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // CAN
                    dataGridViewReles.Rows[34].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[34].ReadOnly = true;
                }
            }
            else if (idioma_doc == 2)// Doc Eng
            {
                // English labels, again at positions 0 to 39. If a language branch ever changed
                // its order or row count, the shared greying indices would land on the wrong
                // alarms.
                dataGridViewReles.Rows.Insert(0, "CA Fail");
                dataGridViewReles.Rows.Insert(1, "Battery on Discharge");
                dataGridViewReles.Rows.Insert(2, "UR Fail");
                dataGridViewReles.Rows.Insert(3, "+ 1 RU Fail");
                dataGridViewReles.Rows.Insert(4, "LVD1");
                dataGridViewReles.Rows.Insert(5, "LVD2");
                dataGridViewReles.Rows.Insert(6, "Fuse Open");
                dataGridViewReles.Rows.Insert(7, "Over Voltage");
                dataGridViewReles.Rows.Insert(8, "Battery on Charge");
                // Reserved rows 9 to 16 again take their labels from the eight text boxes, so they
                // match the other two languages.
                dataGridViewReles.Rows.Insert(9, textBoxRes1.Text);
                dataGridViewReles.Rows.Insert(10, textBoxRes2.Text);
                dataGridViewReles.Rows.Insert(11, textBoxRes3.Text);
                dataGridViewReles.Rows.Insert(12, textBoxRes4.Text);
                dataGridViewReles.Rows.Insert(13, textBoxRes5.Text);
                dataGridViewReles.Rows.Insert(14, textBoxRes6.Text);
                dataGridViewReles.Rows.Insert(15, textBoxRes7.Text);
                dataGridViewReles.Rows.Insert(16, textBoxRes8.Text);

                // Model 25 gives the UDQ labels and models 18, 19 and 20 give the fan-group
                // labels. Every other code falls through to three blank rows.
                if (Var_Global.Cod_Uscc == 25)
                {
                    dataGridViewReles.Rows.Insert(17, "UDQ 1 Fail");
                    dataGridViewReles.Rows.Insert(18, "UDQ 2 Fail");
                    dataGridViewReles.Rows.Insert(19, "UDQ 3 Fail");
                }
                else if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
                {
                    dataGridViewReles.Rows.Insert(17, "Fan Gr. 1 Fail/Ext");
                    dataGridViewReles.Rows.Insert(18, "Fan Group 2 Fail");
                    dataGridViewReles.Rows.Insert(19, "Fan Group 3 Fail");
                }
                else
                {
                    // This binds to the count overload, as in the other branches, so the shared
                    // tail still starts at index 20 and the greying indices stay valid.
                    dataGridViewReles.Rows.Insert(17, 3);
                }

                // Rows 20 to 39 are the shared English tail. Rows 23, 26, 27, 33 and 34 are the
                // ones the model-specific blocks below may lock.
                dataGridViewReles.Rows.Insert(20, "High Temperature");
                dataGridViewReles.Rows.Insert(21, "Low Temperature");
                dataGridViewReles.Rows.Insert(22, "Contator 1 Fail");
                dataGridViewReles.Rows.Insert(23, "Contator 2 Fail");
                dataGridViewReles.Rows.Insert(24, "Major");
                dataGridViewReles.Rows.Insert(25, "Minor");
                dataGridViewReles.Rows.Insert(26, "High Delta Symmetry");
                dataGridViewReles.Rows.Insert(27, "Low Delta Symmetry");
                dataGridViewReles.Rows.Insert(28, "Battery Fail");
                dataGridViewReles.Rows.Insert(29, "Battery Test");
                dataGridViewReles.Rows.Insert(30, "High Float Voltage");
                dataGridViewReles.Rows.Insert(31, "Low Float Voltage");
                dataGridViewReles.Rows.Insert(32, "Maintenance");
                dataGridViewReles.Rows.Insert(33, "Delta String Fail");
                dataGridViewReles.Rows.Insert(34, "CAN Fail");
                dataGridViewReles.Rows.Insert(35, "USB Fail");
                dataGridViewReles.Rows.Insert(36, "Ethernet Fail");
                dataGridViewReles.Rows.Insert(37, "RS485 Fail");
                dataGridViewReles.Rows.Insert(38, "USCC Fail");
                dataGridViewReles.Rows.Insert(39, "Temp Sensor Fail");

                // Model 19 locks rows 5, 13 to 16, 19, 23, 26, 27 and 33, the same set as in the
                // other languages.
                if (Var_Global.Cod_Uscc == 19)
                {
                    dataGridViewReles.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Disconection 2
                    dataGridViewReles.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[5].ReadOnly = true;

                    dataGridViewReles.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES4
                    dataGridViewReles.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[13].ReadOnly = true;

                    dataGridViewReles.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES5
                    dataGridViewReles.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[14].ReadOnly = true;

                    dataGridViewReles.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES6
                    dataGridViewReles.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[15].ReadOnly = true;

                    dataGridViewReles.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES7
                    dataGridViewReles.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[16].ReadOnly = true;

                    // Row 19 is the third fan group; only model 19 locks it, and model 18 leaves
                    // it editable.
                    dataGridViewReles.Rows[19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Fan Group 3
                    dataGridViewReles.Rows[19].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[19].ReadOnly = true;

                    dataGridViewReles.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     // Contactor 2
                    dataGridViewReles.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[23].ReadOnly = true;
                    dataGridViewReles.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Alta
                    dataGridViewReles.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[26].ReadOnly = true;
                    dataGridViewReles.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Baixa
                    dataGridViewReles.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[27].ReadOnly = true;
                    dataGridViewReles.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta String
                    dataGridViewReles.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[33].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == 18)
                {
                    // Model 18 locks rows 5, 13 to 16, 23, 26, 27, 33 and 34, the same set as in
                    // the other languages.
                    dataGridViewReles.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Disconection 2
                    dataGridViewReles.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[5].ReadOnly = true;

                    dataGridViewReles.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES4
                    dataGridViewReles.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[13].ReadOnly = true;

                    dataGridViewReles.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES5
                    dataGridViewReles.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[14].ReadOnly = true;

                    dataGridViewReles.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES6
                    dataGridViewReles.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[15].ReadOnly = true;

                    dataGridViewReles.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // RES7
                    dataGridViewReles.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[16].ReadOnly = true;

                    dataGridViewReles.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;     // Contactor 2
                    dataGridViewReles.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[23].ReadOnly = true;

                    dataGridViewReles.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Alta
                    dataGridViewReles.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[26].ReadOnly = true;
                    dataGridViewReles.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta Símetria Baixa
                    dataGridViewReles.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[27].ReadOnly = true;
                    dataGridViewReles.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // Delta String
                    dataGridViewReles.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[33].ReadOnly = true;

                    // The CAN failure row (34) is locked only for model 18. Under model 19 it
                    // keeps its normal or alternating colour and stays editable.
                    dataGridViewReles.Rows[34].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;    // CAN
                    dataGridViewReles.Rows[34].DefaultCellStyle.ForeColor = Color.DimGray;
                    dataGridViewReles.Rows[34].ReadOnly = true;
                }
            }
        }//Fecha "Cria_Linhas_Alarmes"


    }
}//fecha namespace
