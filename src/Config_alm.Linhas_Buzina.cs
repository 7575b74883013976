/*
 * Fills dataGridViewBuzina with 38 label rows, at indexes 0 to 0x25, in Portuguese, Spanish or
 * English as chosen by the two low bits of Var_Global.INreportConfigUS[0x1a]; a value of 3 inserts
 * nothing. All three branches share one layout: fixed labels at 0 to 8 and 20 to 0x25, the current
 * text of textBoxRes1 to textBoxRes8 at 9 to 16, and, at 17 to 19, UDQ labels, fan group labels or
 * blank rows as Var_Global.Cod_Uscc picks. Once the rows exist, codes 0x13 and 0x12 grey out a
 * fixed list of rows, found by index, and make them read-only. The styling finds rows by the index
 * the insert sequence gave them, so the insert order and those indexes have to change together.
 */
namespace Power_Control
{
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Config_alm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads two globals, the config byte Var_Global.INreportConfigUS[0x1a] and the model code
        /// Var_Global.Cod_Uscc, and turns them into rows of dataGridViewBuzina. Each insert passes
        /// a one-element array, so only the first cell of the new row gets a value and any other
        /// cells keep their defaults. Each insert index equals the number of rows this call has
        /// placed before it, so the labels appear in exactly the order they are written here.
        /// </summary>
        public void Cria_Linhas_Buzina()
        {
            // The mask keeps the two low bits, so num1 is always 0 to 3 and the byte conversion
            // can't overflow. Example: a byte of 0x06 gives 0x06 & 3 = 2, the English branch. 0
            // picks the Portuguese labels and 1 the Spanish ones; 3 matches none of the branches,
            // so the method ends with no row inserted and nothing styled.
            short num1 = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[0x1a] & 3));
            if (num1 == 0)
            {
                // Rows 0 to 8 are fixed labels; the Spanish and English branches put the
                // translated label for the same alarm at each of these nine positions, so a given
                // index names the same alarm in every branch.
                this.dataGridViewBuzina.Rows.Insert(0, new object[] { "Falha AC" });
                this.dataGridViewBuzina.Rows.Insert(1, new object[] { "Bateria em Descarga" });
                this.dataGridViewBuzina.Rows.Insert(2, new object[] { "Falha 1 UR" });
                this.dataGridViewBuzina.Rows.Insert(3, new object[] { "Falha + 1 UR" });
                this.dataGridViewBuzina.Rows.Insert(4, new object[] { "LVD1" });
                this.dataGridViewBuzina.Rows.Insert(5, new object[] { "LVD2" });
                this.dataGridViewBuzina.Rows.Insert(6, new object[] { "Proteção Aberta" });
                this.dataGridViewBuzina.Rows.Insert(7, new object[] { "Tensão CC Alta" });
                this.dataGridViewBuzina.Rows.Insert(8, new object[] { "Bateria em Carga" });
                // Rows 9 to 16 copy the Text of textBoxRes1 to textBoxRes8 in order, as it stands
                // when this runs. An empty text box gives a row with an empty label, and editing a
                // box afterwards leaves the grid row as it was.
                this.dataGridViewBuzina.Rows.Insert(9, new object[] { this.textBoxRes1.Text });
                this.dataGridViewBuzina.Rows.Insert(10, new object[] { this.textBoxRes2.Text });
                this.dataGridViewBuzina.Rows.Insert(11, new object[] { this.textBoxRes3.Text });
                this.dataGridViewBuzina.Rows.Insert(12, new object[] { this.textBoxRes4.Text });
                this.dataGridViewBuzina.Rows.Insert(13, new object[] { this.textBoxRes5.Text });
                this.dataGridViewBuzina.Rows.Insert(14, new object[] { this.textBoxRes6.Text });
                this.dataGridViewBuzina.Rows.Insert(15, new object[] { this.textBoxRes7.Text });
                // 0x10 is row 16, the last of the eight text box rows; the model-dependent block
                // starts right after it at 0x11.
                this.dataGridViewBuzina.Rows.Insert(0x10, new object[] { this.textBoxRes8.Text });
                // Rows 17 to 19 depend on the model. Code 0x19 gets three UDQ alarms. Codes 0x12,
                // 0x13 and 20 get three fan group alarms. Any other code gets three blank rows, so
                // the next insert at index 20 is made on a grid that holds 20 rows.
                if (Var_Global.Cod_Uscc == 0x19)
                {
                    // 0x19 is 25 in decimal. It is tested first, and since it is none of 0x12,
                    // 0x13 or 20, neither styling block further down runs for it, so these three
                    // UDQ rows always stay editable.
                    this.dataGridViewBuzina.Rows.Insert(0x11, new object[] { "Falha UDQ 1" });
                    this.dataGridViewBuzina.Rows.Insert(0x12, new object[] { "Falha UDQ 2" });
                    this.dataGridViewBuzina.Rows.Insert(0x13, new object[] { "Falha UDQ 3" });
                }
                else if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                {
                    // These labels fill rows 17 to 19 for codes 18, 19 and 20. For code 0x13 the
                    // last of them, row 0x13, is greyed and locked further down; for 0x12 and 20
                    // all three stay editable.
                    this.dataGridViewBuzina.Rows.Insert(0x11, new object[] { "Falha Gr. Vent. 1/Ext" });
                    this.dataGridViewBuzina.Rows.Insert(0x12, new object[] { "Falha Grupo Vent. 2" });
                    this.dataGridViewBuzina.Rows.Insert(0x13, new object[] { "Falha Grupo Vent. 3" });
                }
                else
                {
                    // The second argument is an int, so C# picks the Insert(int, int) count
                    // overload rather than the params object[] one; writing new object[] { 3 }
                    // instead would make one row whose cell shows 3 and would shift every later
                    // index down by two.
                    this.dataGridViewBuzina.Rows.Insert(0x11, 3);
                }
                // From here the indexes 20 to 0x25 are fixed, eighteen labels in all, which brings
                // the rows from this call to 38 whatever the model code.
                this.dataGridViewBuzina.Rows.Insert(20, new object[] { "Temperatura Alta" });
                this.dataGridViewBuzina.Rows.Insert(0x15, new object[] { "Temperatura Baixa" });
                this.dataGridViewBuzina.Rows.Insert(0x16, new object[] { "Falha Contator 1" });
                this.dataGridViewBuzina.Rows.Insert(0x17, new object[] { "Falha Contator 2" });
                this.dataGridViewBuzina.Rows.Insert(0x18, new object[] { "Delta Simetria Alto" });
                this.dataGridViewBuzina.Rows.Insert(0x19, new object[] { "Delta Simetria Baixo" });
                // This row index 0x1a (26) only shares its number with the INreportConfigUS index
                // read at the top; the two are unrelated.
                this.dataGridViewBuzina.Rows.Insert(0x1a, new object[] { "Falha Bateria" });
                this.dataGridViewBuzina.Rows.Insert(0x1b, new object[] { "Teste Bateria" });
                this.dataGridViewBuzina.Rows.Insert(0x1c, new object[] { "Flutuação Alta" });
                this.dataGridViewBuzina.Rows.Insert(0x1d, new object[] { "Flutuação Baixa" });
                // 30 here is 0x1e; decimal and hex literals are mixed, so the sequence still runs
                // 0x1d, 30, 0x1f without a gap.
                this.dataGridViewBuzina.Rows.Insert(30, new object[] { "Manutenção" });
                this.dataGridViewBuzina.Rows.Insert(0x1f, new object[] { "Falha Delta String" });
                this.dataGridViewBuzina.Rows.Insert(0x20, new object[] { "Falha CAN" });
                this.dataGridViewBuzina.Rows.Insert(0x21, new object[] { "Falha USB" });
                this.dataGridViewBuzina.Rows.Insert(0x22, new object[] { "Falha Ethernet" });
                this.dataGridViewBuzina.Rows.Insert(0x23, new object[] { "Falha RS485" });
                this.dataGridViewBuzina.Rows.Insert(0x24, new object[] { "Falha USCC" });
                // 0x25 is row 37, the last. The styling blocks below touch no index above 0x20, so
                // every row they address exists by the time they run.
                this.dataGridViewBuzina.Rows.Insert(0x25, new object[] { "Falha Sensor Temperatura" });
                // Styling waits until all 38 rows exist, because Rows[i] on an index not yet
                // inserted would throw. Code 0x13 greys and locks rows 5, 13 to 16, 19, 23 to 25
                // and 31; the indexes are fixed numbers, so adding or removing a label above one
                // of them moves a different row under the lock.
                if (Var_Global.Cod_Uscc == 0x13)
                {
                    // Each locked row gets the same three settings: AppWorkspace background,
                    // DimGray text and ReadOnly, which stops the user editing any cell in that
                    // row. The row stays visible and keeps its label; row 5 here is "LVD2".
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[5].ReadOnly = true;
                    // Rows 13 to 16 are the rows filled from textBoxRes5 to textBoxRes8, so for
                    // this code only the first four text box rows, 9 to 12, stay editable.
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[14].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[15].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[16].ReadOnly = true;
                    // Row 0x13 (19) holds "Falha Grupo Vent. 3", because code 0x13 took the fan
                    // group branch above.
                    this.dataGridViewBuzina.Rows[0x13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x13].ReadOnly = true;
                    // Rows 0x17 to 0x19 are 23 to 25: "Falha Contator 2" and the two delta
                    // symmetry labels; row 22, the first contactor, stays editable.
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x17].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x18].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x19].ReadOnly = true;
                    // Row 0x1f (31) is "Falha Delta String"; rows 32 to 37 stay editable for this
                    // code.
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x1f].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == 0x12)
                {
                    // Code 0x12 locks the same rows as 0x13 except row 19, which stays editable,
                    // and adds row 0x20 at the end. Code 20, 0x19 and every other value reach
                    // neither block, so all their rows stay editable.
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[5].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[14].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[15].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[16].ReadOnly = true;
                    // Rows 23 to 25 are locked for 0x12 as well, the same contactor and symmetry
                    // rows as for 0x13.
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x17].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x18].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x19].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x1f].ReadOnly = true;
                    // Row 0x20 (32) is "Falha CAN"; besides leaving row 19 free, locking this row
                    // is the only difference from the 0x13 list.
                    this.dataGridViewBuzina.Rows[0x20].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x20].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x20].ReadOnly = true;
                }
            }
            else if (num1 == 1)
            {
                // The Spanish branch, reached when the two bits give 1, inserts the same 38
                // positions with translated labels. Its model rule for rows 17 to 19 and its
                // styling indexes match the Portuguese branch line for line, so a change to row
                // order has to be copied into all three branches.
                this.dataGridViewBuzina.Rows.Insert(0, new object[] { "Falla AC" });
                this.dataGridViewBuzina.Rows.Insert(1, new object[] { "Batería en Descarga" });
                this.dataGridViewBuzina.Rows.Insert(2, new object[] { "Falla 1 UR" });
                this.dataGridViewBuzina.Rows.Insert(3, new object[] { "Falla + 1 UR" });
                this.dataGridViewBuzina.Rows.Insert(4, new object[] { "Disconexión1" });
                this.dataGridViewBuzina.Rows.Insert(5, new object[] { "Disconexión2" });
                this.dataGridViewBuzina.Rows.Insert(6, new object[] { "Protecíon Abierta" });
                this.dataGridViewBuzina.Rows.Insert(7, new object[] { "Tensión Alta de Consumidor" });
                this.dataGridViewBuzina.Rows.Insert(8, new object[] { "Batería en Carga" });
                // As in the first branch, rows 9 to 16 come from the eight text boxes, whose text
                // is used as typed, in whatever language it is written.
                this.dataGridViewBuzina.Rows.Insert(9, new object[] { this.textBoxRes1.Text });
                this.dataGridViewBuzina.Rows.Insert(10, new object[] { this.textBoxRes2.Text });
                this.dataGridViewBuzina.Rows.Insert(11, new object[] { this.textBoxRes3.Text });
                this.dataGridViewBuzina.Rows.Insert(12, new object[] { this.textBoxRes4.Text });
                this.dataGridViewBuzina.Rows.Insert(13, new object[] { this.textBoxRes5.Text });
                this.dataGridViewBuzina.Rows.Insert(14, new object[] { this.textBoxRes6.Text });
                this.dataGridViewBuzina.Rows.Insert(15, new object[] { this.textBoxRes7.Text });
                this.dataGridViewBuzina.Rows.Insert(0x10, new object[] { this.textBoxRes8.Text });
                // Same three-way choice as the first branch: UDQ labels for 0x19, fan group labels
                // for 0x12, 0x13 and 20, blank rows otherwise, each adding exactly three rows.
                if (Var_Global.Cod_Uscc == 0x19)
                {
                    this.dataGridViewBuzina.Rows.Insert(0x11, new object[] { "Falla UDQ 1" });
                    this.dataGridViewBuzina.Rows.Insert(0x12, new object[] { "Falla UDQ 2" });
                    this.dataGridViewBuzina.Rows.Insert(0x13, new object[] { "Falla UDQ 3" });
                }
                else if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                {
                    this.dataGridViewBuzina.Rows.Insert(0x11, new object[] { "Falla Gr. Vent. 1/Ext" });
                    this.dataGridViewBuzina.Rows.Insert(0x12, new object[] { "Falla Grupo Vent. 2" });
                    this.dataGridViewBuzina.Rows.Insert(0x13, new object[] { "Falla Grupo Vent. 3" });
                }
                else
                {
                    // Three unlabelled rows by count, as in the first branch, so "Temperatura
                    // Alta" still lands on row 20.
                    this.dataGridViewBuzina.Rows.Insert(0x11, 3);
                }
                // Rows 20 to 0x25 match the Portuguese list one for one; only the text differs.
                this.dataGridViewBuzina.Rows.Insert(20, new object[] { "Temperatura Alta" });
                this.dataGridViewBuzina.Rows.Insert(0x15, new object[] { "Temperatura Baja" });
                this.dataGridViewBuzina.Rows.Insert(0x16, new object[] { "Falla Contactor 1" });
                this.dataGridViewBuzina.Rows.Insert(0x17, new object[] { "Falla Contactor 2" });
                this.dataGridViewBuzina.Rows.Insert(0x18, new object[] { "Delta Simetría Alto" });
                this.dataGridViewBuzina.Rows.Insert(0x19, new object[] { "Delta Simetría Bajo" });
                this.dataGridViewBuzina.Rows.Insert(0x1a, new object[] { "Falla Batería" });
                this.dataGridViewBuzina.Rows.Insert(0x1b, new object[] { "Teste Batería" });
                this.dataGridViewBuzina.Rows.Insert(0x1c, new object[] { "Flutuacíon Alta" });
                this.dataGridViewBuzina.Rows.Insert(0x1d, new object[] { "Flutuacíon Baja" });
                this.dataGridViewBuzina.Rows.Insert(30, new object[] { "Manutención" });
                this.dataGridViewBuzina.Rows.Insert(0x1f, new object[] { "Falla Delta String" });
                this.dataGridViewBuzina.Rows.Insert(0x20, new object[] { "Falla CAN" });
                this.dataGridViewBuzina.Rows.Insert(0x21, new object[] { "Falla USB" });
                this.dataGridViewBuzina.Rows.Insert(0x22, new object[] { "Falla Ethernet" });
                this.dataGridViewBuzina.Rows.Insert(0x23, new object[] { "Falla RS485" });
                this.dataGridViewBuzina.Rows.Insert(0x24, new object[] { "Falla USCC" });
                this.dataGridViewBuzina.Rows.Insert(0x25, new object[] { "Falla Sensor Temperatura" });
                // Code 0x13 locks the same rows as in the first branch, rows 5, 13 to 16, 19, 23
                // to 25 and 31, here with Spanish labels, for example row 5 "Disconexión2".
                if (Var_Global.Cod_Uscc == 0x13)
                {
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[5].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[14].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[15].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[16].ReadOnly = true;
                    // Row 19 is "Falla Grupo Vent. 3" in this branch.
                    this.dataGridViewBuzina.Rows[0x13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x17].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x18].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x19].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x1f].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == 0x12)
                {
                    // Code 0x12 locks rows 5, 13 to 16, 23 to 25, 31 and 32, leaving row 19
                    // editable as in the first branch.
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[5].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[14].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[15].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[16].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x17].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x18].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x19].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x1f].ReadOnly = true;
                    // Row 32 holds "Falla CAN" here.
                    this.dataGridViewBuzina.Rows[0x20].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x20].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x20].ReadOnly = true;
                }
            }
            else if (num1 == 2)
            {
                // The last branch, reached when the two bits give 2, lays out the same 38 rows
                // with English labels; no branch handles 3, so that value leaves the grid
                // untouched.
                this.dataGridViewBuzina.Rows.Insert(0, new object[] { "CA Fail" });
                this.dataGridViewBuzina.Rows.Insert(1, new object[] { "Battery on Discharge" });
                this.dataGridViewBuzina.Rows.Insert(2, new object[] { "UR Fail" });
                this.dataGridViewBuzina.Rows.Insert(3, new object[] { "+ 1 RU Fail" });
                this.dataGridViewBuzina.Rows.Insert(4, new object[] { "LVD1" });
                this.dataGridViewBuzina.Rows.Insert(5, new object[] { "LVD2" });
                this.dataGridViewBuzina.Rows.Insert(6, new object[] { "Fuse Open" });
                this.dataGridViewBuzina.Rows.Insert(7, new object[] { "Over Voltage" });
                this.dataGridViewBuzina.Rows.Insert(8, new object[] { "Battery on Charge" });
                // Rows 9 to 16 again take the eight text box texts, so these rows read the same
                // whichever branch ran.
                this.dataGridViewBuzina.Rows.Insert(9, new object[] { this.textBoxRes1.Text });
                this.dataGridViewBuzina.Rows.Insert(10, new object[] { this.textBoxRes2.Text });
                this.dataGridViewBuzina.Rows.Insert(11, new object[] { this.textBoxRes3.Text });
                this.dataGridViewBuzina.Rows.Insert(12, new object[] { this.textBoxRes4.Text });
                this.dataGridViewBuzina.Rows.Insert(13, new object[] { this.textBoxRes5.Text });
                this.dataGridViewBuzina.Rows.Insert(14, new object[] { this.textBoxRes6.Text });
                this.dataGridViewBuzina.Rows.Insert(15, new object[] { this.textBoxRes7.Text });
                this.dataGridViewBuzina.Rows.Insert(0x10, new object[] { this.textBoxRes8.Text });
                // The same model rule as the other branches: UDQ rows for 0x19, fan group rows for
                // 0x12, 0x13 and 20, and blank rows for any other code.
                if (Var_Global.Cod_Uscc == 0x19)
                {
                    // UDQ labels for 0x19 fill rows 17 to 19; none of them is locked, since no
                    // styling block tests for 0x19.
                    this.dataGridViewBuzina.Rows.Insert(0x11, new object[] { "UDQ 1 Fail" });
                    this.dataGridViewBuzina.Rows.Insert(0x12, new object[] { "UDQ 2 Fail" });
                    this.dataGridViewBuzina.Rows.Insert(0x13, new object[] { "UDQ 3 Fail" });
                }
                else if (((Var_Global.Cod_Uscc == 0x12) || (Var_Global.Cod_Uscc == 0x13)) || (Var_Global.Cod_Uscc == 20))
                {
                    // Fan group labels for 0x12, 0x13 and 20; the third one is row 19, locked
                    // below only for 0x13.
                    this.dataGridViewBuzina.Rows.Insert(0x11, new object[] { "Fan Gr. 1 Fail/Ext" });
                    this.dataGridViewBuzina.Rows.Insert(0x12, new object[] { "Fan Group 2 Fail" });
                    this.dataGridViewBuzina.Rows.Insert(0x13, new object[] { "Fan Group 3 Fail" });
                }
                else
                {
                    // The count overload again: three unlabelled rows keep "High Temperature" at
                    // row 20.
                    this.dataGridViewBuzina.Rows.Insert(0x11, 3);
                }
                // Rows 20 to 0x25 carry the same alarms as the two other branches, in the same
                // order.
                this.dataGridViewBuzina.Rows.Insert(20, new object[] { "High Temperature" });
                this.dataGridViewBuzina.Rows.Insert(0x15, new object[] { "Low Temperature" });
                this.dataGridViewBuzina.Rows.Insert(0x16, new object[] { "Contator 1 Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x17, new object[] { "Contator 2 Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x18, new object[] { "High Delta Symmetry" });
                this.dataGridViewBuzina.Rows.Insert(0x19, new object[] { "Low Delta Symmetry" });
                this.dataGridViewBuzina.Rows.Insert(0x1a, new object[] { "Battery Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x1b, new object[] { "Battery Test" });
                this.dataGridViewBuzina.Rows.Insert(0x1c, new object[] { "High Float Voltage" });
                this.dataGridViewBuzina.Rows.Insert(0x1d, new object[] { "Low Float Voltage" });
                this.dataGridViewBuzina.Rows.Insert(30, new object[] { "Maintenance" });
                this.dataGridViewBuzina.Rows.Insert(0x1f, new object[] { "Delta String Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x20, new object[] { "CAN Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x21, new object[] { "USB Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x22, new object[] { "Ethernet Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x23, new object[] { "RS485 Fail" });
                this.dataGridViewBuzina.Rows.Insert(0x24, new object[] { "USCC Fail" });
                // Row 0x25 (37) closes the list; the grid now holds every row that a Rows[i]
                // lookup below asks for.
                this.dataGridViewBuzina.Rows.Insert(0x25, new object[] { "Temperature Sensor Fail" });
                // Code 0x13 greys and locks rows 5 ("LVD2"), 13 to 16, 19 ("Fan Group 3 Fail"), 23
                // to 25 and 31 ("Delta String Fail").
                if (Var_Global.Cod_Uscc == 0x13)
                {
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[5].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[14].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[15].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[16].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x17].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x18].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x19].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x1f].ReadOnly = true;
                }
                else if (Var_Global.Cod_Uscc == 0x12)
                {
                    // Code 0x12 locks the same rows minus row 19, plus row 32 ("CAN Fail") at the
                    // end.
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[5].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[13].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[14].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[15].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[16].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x17].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x17].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x18].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x18].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x19].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x19].ReadOnly = true;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x1f].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x1f].ReadOnly = true;
                    // Row 0x20, "CAN Fail", is the highest index any styling block touches, below
                    // the 38 rows the branch has created.
                    this.dataGridViewBuzina.Rows[0x20].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                    this.dataGridViewBuzina.Rows[0x20].DefaultCellStyle.ForeColor = Color.DimGray;
                    this.dataGridViewBuzina.Rows[0x20].ReadOnly = true;
                }
            }
        }
    }
}
