using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Power_Control
{
    public partial class Config_alm : Form
    {
        /// <summary>
        /// Builds the ten columns of the relay table: one alarm name column and nine relay
        /// checkboxes, RL1 to RL9. Calling it twice would add a second set of columns.
        /// </summary>
        public void Cria_Tabela_Alarmes()
        {
       
            //cira janela 
            DataGridViewTextBoxColumn Col0 = new DataGridViewTextBoxColumn();
            // Every DataPropertyName must match a column of the data source bound to the grid
            // later. A mismatch leaves that column unbound instead of raising an error.
            Col0.DataPropertyName = "Alarmes";

            DataGridViewCheckBoxColumn Col1 = new DataGridViewCheckBoxColumn();
            Col1.DataPropertyName = "Rele_1";

            DataGridViewCheckBoxColumn Col2 = new DataGridViewCheckBoxColumn();
            Col2.DataPropertyName = "Rele_2";

            DataGridViewCheckBoxColumn Col3 = new DataGridViewCheckBoxColumn();
            Col3.DataPropertyName = "Rele_3";

            DataGridViewCheckBoxColumn Col4 = new DataGridViewCheckBoxColumn();
            Col4.DataPropertyName = "Rele_4";

            DataGridViewCheckBoxColumn Col5 = new DataGridViewCheckBoxColumn();
            Col5.DataPropertyName = "Rele_5";

            DataGridViewCheckBoxColumn Col6 = new DataGridViewCheckBoxColumn();
            Col6.DataPropertyName = "Rele_6";

            DataGridViewCheckBoxColumn Col7 = new DataGridViewCheckBoxColumn();
            Col7.DataPropertyName = "Rele_7";

            DataGridViewCheckBoxColumn Col8 = new DataGridViewCheckBoxColumn();
            Col8.DataPropertyName = "Rele_8";

            DataGridViewCheckBoxColumn Col9 = new DataGridViewCheckBoxColumn();
            Col9.DataPropertyName = "Rele_9";

            // Columns are added in order Col0..Col9, so Columns[n] here is Coln. Adding them in
            // another order or inserting one before would make the width and alignment settings
            // land on the wrong column.
            dataGridViewReles.Columns.Add(Col0);
            dataGridViewReles.Columns[0].Width = 150;
            // The alarm name column is read-only and not sortable, so rows keep the order of the
            // alarm list and only the relay checkboxes can be edited.
            dataGridViewReles.Columns[0].ReadOnly = true;
            dataGridViewReles.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewReles.Columns.Add(Col1);
            dataGridViewReles.Columns[1].Width = 50;
            dataGridViewReles.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewReles.Columns.Add(Col2);
            dataGridViewReles.Columns[2].Width = 50;
            dataGridViewReles.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewReles.Columns.Add(Col3);
            dataGridViewReles.Columns[3].Width = 50;
            dataGridViewReles.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewReles.Columns.Add(Col4);
            dataGridViewReles.Columns[4].Width = 50;
            dataGridViewReles.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewReles.Columns.Add(Col5);
            dataGridViewReles.Columns[5].Width = 50;
            dataGridViewReles.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewReles.Columns.Add(Col6);
            dataGridViewReles.Columns[6].Width = 50;
            dataGridViewReles.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dataGridViewReles.Columns.Add(Col7);
            dataGridViewReles.Columns[7].Width = 50;
            dataGridViewReles.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewReles.Columns.Add(Col8);
            dataGridViewReles.Columns[8].Width = 50;
            dataGridViewReles.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewReles.Columns.Add(Col9);
            dataGridViewReles.Columns[9].Width = 50;
            dataGridViewReles.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            
             // Only the two low bits of byte 26 of Var_Global.INreportConfigUS pick the language,
             // so the result is always 0 to 3: 0 Portuguese, 1 Spanish, 2 English. With 3 no
             // header is set and the columns show no header text.
             int idioma = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26]&0x03));
            if (idioma == 0)
            {
                Col0.HeaderText = "Alarmes";
                Col1.HeaderText = "RL1";
                Col2.HeaderText = "RL2";
                Col3.HeaderText = "RL3";
                Col4.HeaderText = "RL4";
                Col5.HeaderText = "RL5";
                Col6.HeaderText = "RL6";
                Col7.HeaderText = "RL7";
                Col8.HeaderText = "RL8";
                Col9.HeaderText = "RL9";
            }else
            if (idioma == 1)
            {
                Col0.HeaderText = "Alarmas";
                Col1.HeaderText = "RL1";
                Col2.HeaderText = "RL2";
                Col3.HeaderText = "RL3";
                Col4.HeaderText = "RL4";
                Col5.HeaderText = "RL5";
                Col6.HeaderText = "RL6";
                Col7.HeaderText = "RL7";
                Col8.HeaderText = "RL8";
                Col9.HeaderText = "RL9";
            }else
            if (idioma == 2)
            {
                Col0.HeaderText = "Alarms";
                Col1.HeaderText = "RL1";
                Col2.HeaderText = "RL2";
                Col3.HeaderText = "RL3";
                Col4.HeaderText = "RL4";
                Col5.HeaderText = "RL5";
                Col6.HeaderText = "RL6";
                Col7.HeaderText = "RL7";
                Col8.HeaderText = "RL8";
                Col9.HeaderText = "RL9";
            }            
        }

        /// <summary>
        /// Builds the severity table: the alarm name plus a combo choosing minor (0) or major (1).
        /// </summary>
        public void Cria_Tabela_severidade()
        {
            // The combo's lookup table gets its rows only further down, after the language is
            // known. Codes 0 and 1 are what is stored in the bound "Severidade" field; only the
            // shown name changes with the language.
            DataTable dt = new DataTable();

            dt.Columns.Add("codigo", typeof(Int32));
            dt.Columns.Add("nome", typeof(string));

            //cira janela 
            DataGridViewTextBoxColumn Col0 = new DataGridViewTextBoxColumn();
            Col0.DataPropertyName = "Alarmes";

            DataGridViewComboBoxColumn comboBoxCol = new DataGridViewComboBoxColumn();
            // This property name must match the column in the data source bound to the grid later,
            // or the combo stays empty.
            comboBoxCol.DataPropertyName = "Severidade";
            comboBoxCol.DisplayMember = "nome";
            // A bound "Severidade" value must match a "codigo" in dt. Anything other than 0 or 1
            // has no matching choice in the combo.
            comboBoxCol.ValueMember = "codigo";
            comboBoxCol.DataSource = dt;

            dataGridViewSeveri.Columns.Add(Col0);
            dataGridViewSeveri.Columns.Add(comboBoxCol);

           

            dataGridViewSeveri.Columns[0].Width = 200;
            dataGridViewSeveri.Columns[0].ReadOnly = true;
            dataGridViewSeveri.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewSeveri.Columns[1].Width = 200;

            //cor da linha 
            dataGridViewSeveri.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            

            // Same language rule as the relay table. Here value 3 still falls through to the final
            // else, so the combo always gets its two choices even when no header text is set.
            int idioma = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03));
            if (idioma == 0)
            {
                Col0.HeaderText = "Alarmes";
                comboBoxCol.HeaderText = "Severidade";
                // Portuguese uses the English words here, so the same codes get the same labels in
                // both languages.
                dt.Rows.Add(0, "Minor");
                dt.Rows.Add(1, "Major");
            }else
            if (idioma == 1)
            {
                Col0.HeaderText = "Alarmas";
                comboBoxCol.HeaderText = "Severidad";
                dt.Rows.Add(0, "Menor");
                dt.Rows.Add(1, "Mayor");
            }
            else
            if (idioma == 2)
            {
                Col0.HeaderText = "Alarms";
                comboBoxCol.HeaderText = "Severity";
                dt.Rows.Add(0, "Minor");
                dt.Rows.Add(1, "Major");
            }
            else
            {
                dt.Rows.Add(0, "Minor");
                dt.Rows.Add(1, "Major");
            }
            
        }

        /// <summary>
        /// Builds the buzzer table: the alarm name plus one checkbox that turns the buzzer on for
        /// that alarm.
        /// </summary>
        public void Cria_Tabela_Buzina()
        {

            //cira janela 
            DataGridViewTextBoxColumn Col0 = new DataGridViewTextBoxColumn();
            Col0.DataPropertyName = "Alarmes";

            DataGridViewCheckBoxColumn Col1 = new DataGridViewCheckBoxColumn();
            Col1.DataPropertyName = "Buzina";

            dataGridViewBuzina.Columns.Add(Col0);
            dataGridViewBuzina.Columns.Add(Col1);
           
            // Indexes 0 and 1 hold only if the grid had no columns before the two Add calls above.
            dataGridViewBuzina.Columns[0].Width = 200;
            dataGridViewBuzina.Columns[0].ReadOnly = true;
            dataGridViewBuzina.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewBuzina.Columns[1].Width = 60;

            //cor da linha 
            dataGridViewBuzina.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;         

            // Same language rule: a value of 3 leaves both headers unset.
            int idioma = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26]&0x03));
            if (idioma == 0)
            {
                Col0.HeaderText = "Alarmes";
                Col1.HeaderText = "Buzina";
            }else
            if (idioma == 1)
            {
                Col0.HeaderText = "Alarmas";
                Col1.HeaderText = "Bocina";
            }else
            if (idioma == 2)
            { 
                Col0.HeaderText = "Alarms";
                Col1.HeaderText = "Buzzer";
            }      


        }

    }
}
