/*
 * Fills the SNMP trap grid on this form with forty alarm labels in one of three languages. The
 * language comes from the low two bits of one byte of the global configuration report. Rows are
 * inserted at fixed indices 0 to 39 in order, so every later index, including the row locking at
 * the end, assumes the grid held no rows before the call. Var_Global.Cod_Uscc chooses the labels
 * for rows 17 to 19. For codes 18 and 19 it also chooses which rows are greyed and made read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Text.RegularExpressions;
using ZedGraph;

namespace Power_Control
{
    public partial class Config_Snmp : Form
	{
        /// <summary>
        /// Works in two stages that share only the grid and Var_Global.Cod_Uscc: first one language
        /// branch inserts the rows, then the lock stage styles rows by index. Each branch fills the
        /// same forty positions with the same alarm order, so one index means the same alarm in
        /// every language, and a single set of lock indices serves all three. The grid needs its
        /// columns before this runs, because DataGridView refuses to add rows when it has no
        /// columns.
        /// </summary>
        public void Cria_Linhas_Traps()
        {
            // The mask keeps bits 0 and 1, giving a value from 0 to 3, so Convert.ToByte cannot
            // overflow. For example, a byte of 0x06 masked with 0x3 gives 2, which selects the
            // English labels. A value of 3 matches none of the branches below, so no rows are
            // inserted and the caption is left as it was.
            int temp_0= Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x3));
            
            // Branch 0 holds the Portuguese labels, 1 the Spanish and 2 the English, each covering
            // the same forty positions.
            if (temp_0== 0)
            {
                // Each branch sets its own caption; the Spanish one differs from the other two
                // only in spacing.
                this.Text = " ---- SNMP ----";
            
                // Every insert index equals the current row count, so each call appends. An index
                // above Rows.Count makes DataGridViewRowCollection throw
                // ArgumentOutOfRangeException, so no index in this sequence may be skipped or
                // reordered.
                dataGridViewTraps.Rows.Insert(0,new object[] { "Falha AC"});
                dataGridViewTraps.Rows.Insert(1,new object[] { "Bateria em Descarga" });
                dataGridViewTraps.Rows.Insert(2,new object[] { "Falha 1 UR" });
                dataGridViewTraps.Rows.Insert(3,new object[] { "Falha + 1 UR" });
                dataGridViewTraps.Rows.Insert(4,new object[] { "LVD1" });                
                dataGridViewTraps.Rows.Insert(5,new object[] { "LVD2" });
                dataGridViewTraps.Rows.Insert(6,new object[] { "Proteção Aberta" });
                dataGridViewTraps.Rows.Insert(7,new object[] { "Tensão CC Alta" });
                dataGridViewTraps.Rows.Insert(8,new object[] { "Bateria em Carga" });      
                // RES1 to RES8 are members of this form that go into rows 9 to 16 as they stand,
                // so these eight rows read the same whichever language bits are set.
                dataGridViewTraps.Rows.Insert(9,new object[] { RES1 }); 
                dataGridViewTraps.Rows.Insert(10, new object[] { RES2 }); 
                dataGridViewTraps.Rows.Insert(11, new object[] { RES3 });
                dataGridViewTraps.Rows.Insert(12, new object[] { RES4 });
                dataGridViewTraps.Rows.Insert(13, new object[] { RES5 });
                dataGridViewTraps.Rows.Insert(14, new object[] { RES6 });
                dataGridViewTraps.Rows.Insert(15, new object[] { RES7 });
                dataGridViewTraps.Rows.Insert(16, new object[] { RES8 });
                // Rows 17 to 19 carry alarm labels only for models 18, 19, 20 and 25. Models 18 to
                // 20 get the fan-group labels and model 25 gets the UDQ labels. For any other model
                // rows 17 to 19 are left blank, so the insert at index 20 still matches the row
                // count.
                if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 20))
                {                    
                    // Codes 18, 19 and 20 share these three fan-group labels. Later, code 19 locks
                    // row 19 and code 18 leaves all three rows editable.
                    dataGridViewTraps.Rows.Insert(17, new object[] { "Falha Grupo Vent. 1" });
                    dataGridViewTraps.Rows.Insert(18, new object[] { "Falha Grupo Vent. 2" });
                    dataGridViewTraps.Rows.Insert(19, new object[] { "Falha Grupo Vent. 3" });
                }
                else if (Var_Global.Cod_Uscc == 25)
                {
                    // Code 25 gets these labels, and the lock stage leaves rows 17 to 19 editable
                    // for it.
                    dataGridViewTraps.Rows.Insert(17, new object[] { "Falha UDQ 1" });
                    dataGridViewTraps.Rows.Insert(18, new object[] { "Falha UDQ 2" });
                    dataGridViewTraps.Rows.Insert(19, new object[] { "Falha UDQ 3" });
                }
                else
                {
                    // Because 3 is an int, the Insert(int, int) overload is chosen over the params
                    // object[] one. This adds three empty rows at 17, 18 and 19, not one row
                    // holding the value 3.
                    dataGridViewTraps.Rows.Insert(17, 3);
                }
                // From here to row 39 every model gets the same alarms; only the lock lists at the
                // end differ by model.
                dataGridViewTraps.Rows.Insert(20, new object[] { "Temperatura Alta" });
                dataGridViewTraps.Rows.Insert(21, new object[] { "Temperatura Baixa" });
                dataGridViewTraps.Rows.Insert(22, new object[] { "Falha Contator 1" });
                dataGridViewTraps.Rows.Insert(23, new object[] { "Falha Contator 2" });
                // Rows 24 and 25 hold the major and minor summary alarms in all three languages.
                dataGridViewTraps.Rows.Insert(24, new object[] { "Major" });
                dataGridViewTraps.Rows.Insert(25, new object[] { "Minor" });
                dataGridViewTraps.Rows.Insert(26, new object[] { "Delta Simetria Alto" });
                dataGridViewTraps.Rows.Insert(27, new object[] { "Delta Simetria Baixo" });
                dataGridViewTraps.Rows.Insert(28, new object[] { "Falha Bateria" });
                dataGridViewTraps.Rows.Insert(29, new object[] { "Teste Bateria" });
                dataGridViewTraps.Rows.Insert(30, new object[] { "Flutuação Alta" });
                dataGridViewTraps.Rows.Insert(31, new object[] { "Flutuação Baixa" });
                dataGridViewTraps.Rows.Insert(32, new object[] { "Manutenção" });
                dataGridViewTraps.Rows.Insert(33, new object[] { "Falha Delta String" });
                dataGridViewTraps.Rows.Insert(34, new object[] { "Falha CAN" });
                dataGridViewTraps.Rows.Insert(35, new object[] { "Falha USB" });
                dataGridViewTraps.Rows.Insert(36, new object[] { "Falha Ethernet" });
                // Row 37 is labelled RS232 here, while the Spanish and English branches label the
                // same position RS485.
                dataGridViewTraps.Rows.Insert(37, new object[] { "Falha RS232" });
                dataGridViewTraps.Rows.Insert(38, new object[] { "Falha USCC" });
                // Row 39 is the last insert, leaving Rows.Count at 40 before the lock stage.
                dataGridViewTraps.Rows.Insert(39, new object[] { "Falha Sensor Temperatura" });
            }
            else if (temp_0 == 1)
            {
                // The Spanish branch repeats the Portuguese layout position for position; only the
                // text changes.
                this.Text = " ---- SNMP----";

                dataGridViewTraps.Rows.Insert(0, new object[] { "Falla AC" });
                dataGridViewTraps.Rows.Insert(1, new object[] { "Batería en Descarga" });
                dataGridViewTraps.Rows.Insert(2, new object[] { "Falla 1 UR" });
                dataGridViewTraps.Rows.Insert(3, new object[] { "Falla + 1 UR" });
                dataGridViewTraps.Rows.Insert(4, new object[] { "Disconexión1" });
                dataGridViewTraps.Rows.Insert(5, new object[] { "Disconexión2" });
                dataGridViewTraps.Rows.Insert(6, new object[] { "Protecíon Abierta" });
                dataGridViewTraps.Rows.Insert(7, new object[] { "Tensión Alta de Consumidor" });
                dataGridViewTraps.Rows.Insert(8, new object[] { "Batería en Carga" });
                dataGridViewTraps.Rows.Insert(9, new object[] { RES1 }); 
                dataGridViewTraps.Rows.Insert(10, new object[] { RES2 }); 
                dataGridViewTraps.Rows.Insert(11, new object[] { RES3 });
                dataGridViewTraps.Rows.Insert(12, new object[] { RES4 });
                dataGridViewTraps.Rows.Insert(13, new object[] { RES5 });
                dataGridViewTraps.Rows.Insert(14, new object[] { RES6 });
                dataGridViewTraps.Rows.Insert(15, new object[] { RES7 });
                dataGridViewTraps.Rows.Insert(16, new object[] { RES8 });
                // This branch tests code 25 before codes 18 to 20, the reverse of the Portuguese
                // branch. The sets do not overlap, so the order changes nothing.
                if (Var_Global.Cod_Uscc == 25)
                {
                    dataGridViewTraps.Rows.Insert(17, new object[] { "Falla UDQ 1" });
                    dataGridViewTraps.Rows.Insert(18, new object[] { "Falla UDQ 2" });
                    dataGridViewTraps.Rows.Insert(19, new object[] { "Falla UDQ 3" });
                }
                else if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 20))
                {
                    // For codes 18 to 20, row 17 carries an "/Ext" suffix in the Spanish and
                    // English labels, while the Portuguese label has none.
                    dataGridViewTraps.Rows.Insert(17, new object[] { "Falla Gr. Vent. 1/Ext" });
                    dataGridViewTraps.Rows.Insert(18, new object[] { "Falla Grupo Vent. 2"});
                    dataGridViewTraps.Rows.Insert(19, new object[] { "Falla Grupo Vent. 3"});
                }
                else
                {
                    // As in the Portuguese branch, three blank rows keep rows 20 onward at the
                    // same indices for unlisted codes.
                    dataGridViewTraps.Rows.Insert(17, 3);
                }
                dataGridViewTraps.Rows.Insert(20, new object[] { "Temperatura Alta" });
                dataGridViewTraps.Rows.Insert(21, new object[] { "Temperatura Baja" });
                dataGridViewTraps.Rows.Insert(22, new object[] { "Falla Contactor 1" });
                dataGridViewTraps.Rows.Insert(23, new object[] { "Falla Contactor 2" });
                dataGridViewTraps.Rows.Insert(24, new object[] { "Mayor" });
                dataGridViewTraps.Rows.Insert(25, new object[] { "Menor" });
                dataGridViewTraps.Rows.Insert(26, new object[] { "Delta Simetría Alto" });
                dataGridViewTraps.Rows.Insert(27, new object[] { "Delta Simetría Bajo" });
                dataGridViewTraps.Rows.Insert(28, new object[] { "Falla Batería" });
                dataGridViewTraps.Rows.Insert(29, new object[] { "Teste Batería" });
                dataGridViewTraps.Rows.Insert(30, new object[] { "Flutuacíon Alta" });
                dataGridViewTraps.Rows.Insert(31, new object[] { "Flutuacíon Baja" });
                dataGridViewTraps.Rows.Insert(32, new object[] { "Manutención" });
                dataGridViewTraps.Rows.Insert(33, new object[] { "Falla Delta String" });
                dataGridViewTraps.Rows.Insert(34, new object[] { "Falla CAN" });
                dataGridViewTraps.Rows.Insert(35, new object[] { "Falla USB" });
                dataGridViewTraps.Rows.Insert(36, new object[] { "Falla Ethernet" });
                dataGridViewTraps.Rows.Insert(37, new object[] { "Falla RS485" });
				dataGridViewTraps.Rows.Insert(38, new object[] { "Falla USCC" });
                // Row 39 closes the Spanish list at forty rows, matching the other two branches.
                dataGridViewTraps.Rows.Insert(39, new object[] { "Falla Sensor Temperatura" });
            }
            else if (temp_0 == 2)
            {
                // The English branch sets its caption and then inserts the same forty positions
                // with English text.
                this.Text = " ---- SNMP ----";
                dataGridViewTraps.Rows.Insert(0, new object[] { "CA Fail" });
                dataGridViewTraps.Rows.Insert(1, new object[] { "Battery on Discharge" });
                dataGridViewTraps.Rows.Insert(2, new object[] { "UR Fail" });
                dataGridViewTraps.Rows.Insert(3, new object[] { "+ 1 RU Fail" });
                dataGridViewTraps.Rows.Insert(4, new object[] { "LVD1" });
                dataGridViewTraps.Rows.Insert(5, new object[] { "LVD2" });
                dataGridViewTraps.Rows.Insert(6, new object[] { "Fuse Open" });
                dataGridViewTraps.Rows.Insert(7, new object[] { "Over Voltage" });
                dataGridViewTraps.Rows.Insert(8, new object[] { "Battery on Charge" });
                dataGridViewTraps.Rows.Insert(9, new object[] { RES1 }); 
                dataGridViewTraps.Rows.Insert(10, new object[] { RES2 }); 
                dataGridViewTraps.Rows.Insert(11, new object[] { RES3 });
                dataGridViewTraps.Rows.Insert(12, new object[] { RES4 });
                dataGridViewTraps.Rows.Insert(13, new object[] { RES5 });
                dataGridViewTraps.Rows.Insert(14, new object[] { RES6 });
                dataGridViewTraps.Rows.Insert(15, new object[] { RES7 });
                dataGridViewTraps.Rows.Insert(16, new object[] { RES8 });
                if (Var_Global.Cod_Uscc == 25)
                {
                    dataGridViewTraps.Rows.Insert(17, new object[] { "UDQ 1 Fail" });
                    dataGridViewTraps.Rows.Insert(18, new object[] { "UDQ 2 Fail" });
                    dataGridViewTraps.Rows.Insert(19, new object[] { "UDQ 3 Fail" });
                }
                else if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 20))
                {
                    dataGridViewTraps.Rows.Insert(17, new object[] { "Fan Gr. 1 Fail/Ext" });
                    dataGridViewTraps.Rows.Insert(18, new object[] { "Fan Group 2 Fail"});
                    dataGridViewTraps.Rows.Insert(19, new object[] { "Fan Group 3 Fail"});
                }
                else
                {
                    // Three blank rows again hold positions 17 to 19, so the English rows from 20
                    // onward line up with the other branches.
                    dataGridViewTraps.Rows.Insert(17, 3);
                }
                dataGridViewTraps.Rows.Insert(20, new object[] { "High Temperature" });
                dataGridViewTraps.Rows.Insert(21, new object[] { "Low Temperature" });
                dataGridViewTraps.Rows.Insert(22, new object[] { "Contator 1 Fail" });
                dataGridViewTraps.Rows.Insert(23, new object[] { "Contator 2 Fail" });
                dataGridViewTraps.Rows.Insert(24, new object[] { "Major" });
                dataGridViewTraps.Rows.Insert(25, new object[] { "Minor" });
                dataGridViewTraps.Rows.Insert(26, new object[] { "High Delta Symmetry" });
                dataGridViewTraps.Rows.Insert(27, new object[] { "Low Delta Symmetry" });
                dataGridViewTraps.Rows.Insert(28, new object[] { "Battery Fail" });
                dataGridViewTraps.Rows.Insert(29, new object[] { "Battery Test" });
                dataGridViewTraps.Rows.Insert(30, new object[] { "High Float Voltage" });
                dataGridViewTraps.Rows.Insert(31, new object[] { "Low Float Voltage" });
                dataGridViewTraps.Rows.Insert(32, new object[] { "Maintenance" });
                dataGridViewTraps.Rows.Insert(33, new object[] { "Delta String Fail" });
                dataGridViewTraps.Rows.Insert(34, new object[] { "CAN Fail" });
                dataGridViewTraps.Rows.Insert(35, new object[] { "USB Fail" });
                dataGridViewTraps.Rows.Insert(36, new object[] { "Ethernet Fail" });
                dataGridViewTraps.Rows.Insert(37, new object[] { "RS485 Fail" });
                dataGridViewTraps.Rows.Insert(38, new object[] { "USCC Fail" });
                // After this insert the English grid also holds exactly forty rows, indices 0 to
                // 39.
                dataGridViewTraps.Rows.Insert(39, new object[] { "Temperature Sensor Fail" });
            }
            
            // Runs after whichever language branch filled the grid and indexes rows 5 to 34
            // directly, so it relies on all forty rows being present. Code 19 locks rows 5, 13 to
            // 16, 19, 23, 26, 27 and 33. Code 18 locks the same set, but with row 34 in place of
            // row 19. Codes 20 and 25, and any other code, lock nothing.
            if (Var_Global.Cod_Uscc == 19)
            {
                // Each locked row gets three settings: a workspace-grey background, dim grey text
                // and ReadOnly. The colours only mark the row. ReadOnly on the row is what blocks
                // edits to every cell in it.
                dataGridViewTraps.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[5].ReadOnly = true;                
                dataGridViewTraps.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[13].ReadOnly = true;                
                // Rows 13 to 16 hold RES5 to RES8, since RES1 sits at row 9. For example, row 14
                // is 9 plus 5, which is RES6.
                dataGridViewTraps.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[14].ReadOnly = true;                
                dataGridViewTraps.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[15].ReadOnly = true;                
                dataGridViewTraps.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[16].ReadOnly = true;

                // Under code 19, row 19 holds the third fan-group label. This is the only row of
                // 17 to 19 that any code locks.
                dataGridViewTraps.Rows[19].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[19].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[19].ReadOnly = true;

                // Row 23 is the second contactor alarm in all three languages.
                dataGridViewTraps.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[23].ReadOnly = true;

                // Rows 26 and 27 are the high and low delta-symmetry alarms; both codes 18 and 19
                // lock them together.
                dataGridViewTraps.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[26].ReadOnly = true;
                dataGridViewTraps.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[27].ReadOnly = true;
                // Row 33 is the delta string alarm, locked for both codes 18 and 19.
                dataGridViewTraps.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[33].ReadOnly = true;
            }
            else if (Var_Global.Cod_Uscc == 18)
            {
                // Code 18 starts with the same locks as code 19: row 5 and rows 13 to 16.
                dataGridViewTraps.Rows[5].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[5].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[5].ReadOnly = true;                
                dataGridViewTraps.Rows[13].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[13].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[13].ReadOnly = true;                
                dataGridViewTraps.Rows[14].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[14].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[14].ReadOnly = true;                
                dataGridViewTraps.Rows[15].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[15].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[15].ReadOnly = true;                
                dataGridViewTraps.Rows[16].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[16].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[16].ReadOnly = true;

                // Code 18 skips row 19, so all three fan-group labels stay editable, and goes
                // straight to row 23.
                dataGridViewTraps.Rows[23].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[23].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[23].ReadOnly = true;

                dataGridViewTraps.Rows[26].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[26].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[26].ReadOnly = true;
                dataGridViewTraps.Rows[27].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[27].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[27].ReadOnly = true;
                dataGridViewTraps.Rows[33].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[33].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[33].ReadOnly = true;
                // Row 34 is the CAN alarm. It is locked only under code 18, and that replaces the
                // row 19 lock that code 19 applies.
                dataGridViewTraps.Rows[34].DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                dataGridViewTraps.Rows[34].DefaultCellStyle.ForeColor = Color.DimGray;
                dataGridViewTraps.Rows[34].ReadOnly = true;

            }
        }
	}
}
