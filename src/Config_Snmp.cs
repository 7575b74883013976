/*
 * A Windows Forms dialog for SNMP settings, with three tabs: trap sending, four manager IP
 * addresses with enable boxes, and the community strings. The constructor builds the controls and
 * sets the global Var_Global.InOUTcontrol. It then localizes the texts from the low two bits of a
 * byte in Var_Global.INreportConfigUS: 0 gives Portuguese, 1 Spanish and 2 English, while 3 keeps
 * the designer texts. The helper methods share state only through the control fields and the trim
 * array. They fill trim with character codes, switch the trap-count field on or off by send mode,
 * add the trap grid's columns, and enable or disable each manager's IP inputs to follow its check
 * box.
 */
namespace Power_Control
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Config_Snmp : Form
    {
        private decimal Man1_1;
        private decimal Man1_2;
        private decimal Man1_3;
        private decimal Man1_4;
        private decimal Man2_1;
        private decimal Man2_2;
        private decimal Man2_3;
        private decimal Man2_4;
        private decimal Man3_1;
        private decimal Man3_2;
        private decimal Man3_3;
        private decimal Man3_4;
        private decimal Man4_1;
        private decimal Man4_2;
        private decimal Man4_3;
        private decimal Man4_4;
        private byte AuxByte;
        private decimal AUX_VL;
        private TabControl tabControlSNMP;
        private TabPage tabPageTraps;
        private Button buttonLimp_buz;
        private Button buttonApl_buz;
        private DataGridView dataGridViewTraps;
        private TabPage tabPageManager;
        private TabPage tabPageComuni;
        private Panel panelSime_mod;
        private TextBox textBoxWrite;
        private Label label2;
        private TextBox textBoxRead;
        private Label label1;
        private TextBox textBoxTrap;
        private Label label45;
        private Button buttonApl_reser;
        private Panel panelManager;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button buttonApl_snmp_mana;
        private Label label7;
        private Label label3;
        private CheckBox checkBoxHab_mana_1;
        private CheckBox checkBoxHab_mana_4;
        private CheckBox checkBoxHab_mana_3;
        private CheckBox checkBoxHab_mana_2;
        private Panel panelTraps;
        private ComboBox comboBoxTp_traps;
        private Label label18;
        private NumericUpDown numericUpDownPeri_traps;
        private Label label10;
        private NumericUpDown numericUpDownNum_traps;
        private Label label8;
        private Label label11;
        private ComboBox comboBoxEnvi_trap;
        private Label label12;
        private Button buttonApl_traps;
        private Label label13;
        private Button buttonApl_comun;
        private Button buttonSel_todos_trap;
        private Button buttonLimp_todos_trap;
        /// <summary>
        /// Holds exactly 160 entries, which Char_nao_permitidos fills in full: 32 control codes
        /// plus 128 codes from 128 upward.
        /// </summary>
        private char[] trim = new char[160];
        private Timer timerAtua;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label9;
        private Label label14;
        private Label labelponto;
        private ProgressBar progressBarCarre;
        private Timer timerSnmp;
        private TextBox IP3_Man1;
        private TextBox IP4_Man1;
        private TextBox IP2_Man1;
        private TextBox IP1_Man1;
        private TextBox IP4_Man2;
        private TextBox IP2_Man2;
        private TextBox IP1_Man2;
        private TextBox IP3_Man2;
        private TextBox IP4_Man4;
        private TextBox IP2_Man4;
        private TextBox IP1_Man4;
        private TextBox IP3_Man4;
        private TextBox IP4_Man3;
        private TextBox IP2_Man3;
        private TextBox IP1_Man3;
        private TextBox IP3_Man3;
        private MaskedTextBox maskedTextBoxIP_mana_4;
        private MaskedTextBox maskedTextBoxIP_mana_3;
        private MaskedTextBox maskedTextBoxIP_mana_2;
        private MaskedTextBox maskedTextBoxIP_mana_1;
        private IContainer components = null;

        /// <summary>
        /// Localization runs after InitializeComponent, because every control touched here is
        /// created there and would still be null before it.
        /// </summary>
        public Config_Snmp()
        {
            this.InitializeComponent();
            // Sets shared global state on each construction of this dialog, before any language
            // branch, so it happens whatever the language byte holds.
            Var_Global.InOUTcontrol = 0x11;
            // Masking with 3 keeps only bits 0 and 1, so num is always 0 to 3; for example a byte
            // of 0x06 gives 6 & 3 = 2, the English branch. INreportConfigUS needs at least 27
            // entries (index 0x1a = 26) or this line throws IndexOutOfRangeException.
            int num = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[0x1a] & 3));
            if (num == 0)
            {
                this.Text = " ---- SNMP ----";
                this.tabPageTraps.Text = "Traps";
                this.tabPageManager.Text = "Manager";
                this.tabPageComuni.Text = "Comunidade";
                this.label18.Text = "Modo de Envio";
                // Replaces the combo entries by index, so the designer must already have put at
                // least two items in each combo box; with fewer, the assignment throws
                // ArgumentOutOfRangeException. Cont_Limit_Traps relies on index 1 being the
                // continuous mode.
                this.comboBoxTp_traps.Items[0] = "Limitado";
                this.comboBoxTp_traps.Items[1] = "Contínuo";
                this.label8.Text = "Período Entre Traps";
                this.label10.Text = "Número de traps";
                this.label11.Text = "Envio de Trap";
                this.comboBoxEnvi_trap.Items[0] = "Alarme";
                this.comboBoxEnvi_trap.Items[1] = "Evento";
                this.buttonApl_traps.Text = "Aplicar";
                this.buttonLimp_todos_trap.Text = "Limpar Todos";
                this.buttonSel_todos_trap.Text = "Selecionar Todos";
                this.label6.Text = "IP Manager 1";
                this.label5.Text = "IP Manager 2";
                this.label4.Text = "IP Manager 3";
                this.label7.Text = "IP Manager 4";
                this.checkBoxHab_mana_1.Text = "Habilita Man. 1";
                this.checkBoxHab_mana_2.Text = "Habilita Man. 2";
                this.checkBoxHab_mana_3.Text = "Habilita Man. 3";
                this.checkBoxHab_mana_4.Text = "Habilita Man. 4";
                this.buttonApl_snmp_mana.Text = "Aplicar";
                this.label13.Text = "Comunidade";
                this.buttonApl_comun.Text = "Aplicar";
                // Labels are moved because their text length differs by language; Portuguese and
                // Spanish put the left column at x = 12.
                this.label18.Location = new Point(12, 0x1f);
                this.label8.Location = new Point(12, 0x54);
                this.label10.Location = new Point(12, 140);
                this.label11.Location = new Point(12, 0xc0);
                // label13 is placed only in the Portuguese and Spanish branches, at x = 0xde (222)
                // here and 230 for Spanish; English keeps its designer location.
                this.label13.Location = new Point(0xde, 0x2e);
            }
            else if (num == 1)
            {
                this.Text = " ---- SNMP----";
                this.tabPageTraps.Text = "Traps";
                this.tabPageManager.Text = "Manager";
                this.tabPageComuni.Text = "Comunidad";
                this.label18.Text = "Modo de Envio";
                this.comboBoxTp_traps.Items[0] = "Limitado";
                this.comboBoxTp_traps.Items[1] = "Contínuo";
                this.label8.Text = "Período Adelante Traps";
                this.label10.Text = "Número de traps";
                this.label11.Text = "Despacho de Trap";
                this.comboBoxEnvi_trap.Items[0] = "Alarma";
                this.comboBoxEnvi_trap.Items[1] = "Evento";
                this.buttonApl_traps.Text = "Aplicar";
                this.buttonLimp_todos_trap.Text = "Limpar Todos";
                this.buttonSel_todos_trap.Text = "Seleccionar Todos";
                this.label6.Text = "IP Manager 1";
                this.label5.Text = "IP Manager 2";
                this.label4.Text = "IP Manager 3";
                this.label7.Text = "IP Manager 4";
                this.checkBoxHab_mana_1.Text = "Habilita Man. 1";
                this.checkBoxHab_mana_2.Text = "Habilita Man. 2";
                this.checkBoxHab_mana_3.Text = "Habilita Man. 3";
                this.checkBoxHab_mana_4.Text = "Habilita Man. 4";
                this.buttonApl_snmp_mana.Text = "Aplicar";
                this.label13.Text = "Comunidad";
                this.buttonApl_comun.Text = "Aplicar";
                this.label18.Location = new Point(12, 0x1f);
                this.label8.Location = new Point(12, 0x54);
                this.label10.Location = new Point(12, 140);
                this.label11.Location = new Point(12, 0xc0);
                this.label13.Location = new Point(230, 0x2e);
            }
            else if (num == 2)
            {
                this.Text = " ---- SNMP ----";
                this.tabPageTraps.Text = "Traps";
                this.tabPageManager.Text = "Manager";
                this.tabPageComuni.Text = "Community";
                this.label18.Text = "Send Type";
                this.comboBoxTp_traps.Items[0] = "Limited";
                this.comboBoxTp_traps.Items[1] = "Continuous";
                this.label8.Text = "Trap Period";
                this.label10.Text = "Number of Traps";
                this.label11.Text = "Trap Send";
                this.comboBoxEnvi_trap.Items[0] = "Alarm";
                this.comboBoxEnvi_trap.Items[1] = "Event";
                this.buttonApl_traps.Text = "Apply";
                this.buttonLimp_todos_trap.Text = "Clear All";
                this.buttonSel_todos_trap.Text = "Select All";
                this.label6.Text = "Manager 1 IP";
                this.label5.Text = "Manager 2 IP";
                this.label4.Text = "Manager 3 IP";
                this.label7.Text = "Manager 4 IP";
                this.checkBoxHab_mana_1.Text = "Man. 1 Enable";
                this.checkBoxHab_mana_2.Text = "Man. 2 Enable";
                this.checkBoxHab_mana_3.Text = "Man. 3 Enable";
                this.checkBoxHab_mana_4.Text = "Man. 4 Enable";
                this.buttonApl_snmp_mana.Text = "Apply";
                this.label13.Text = "Community";
                this.buttonApl_comun.Text = "Apply";
                // English moves the left column to x = 0x24 (36), further right than the x = 12
                // used by the other two languages.
                this.label18.Location = new Point(0x24, 0x1f);
                this.label8.Location = new Point(0x24, 0x54);
                this.label10.Location = new Point(0x24, 140);
                this.label11.Location = new Point(0x24, 0xc0);
            }
        }

        /// <summary>
        /// Fills trim with the code points 0–31 and 128–255, leaving out the printable ASCII range
        /// 32–127.
        /// </summary>
        public void Char_nao_permitidos()
        {
            int index = 0;
            while (index <= 0x1f)
            {
                // Index and character code match here, so trim[0] is code 0 and trim[31] is code
                // 31.
                this.trim[index] = Convert.ToChar(index);
                index++;
            }
            // Offset 0x60 (96) maps index 32 to code 128 and index 159 to code 255, so the second
            // loop covers the upper 128 codes and ends on the last array slot.
            for (index = 0x20; index <= 0x9f; index++)
            {
                this.trim[index] = Convert.ToChar(index + 0x60);
            }
        }

        /// <summary>
        /// The number-of-traps field only matters for limited sending, so it is disabled while
        /// continuous mode is selected.
        /// </summary>
        public void Cont_Limit_Traps()
        {
            // Compares object references, which matches because SelectedItem returns the very
            // object stored in Items. With nothing selected, SelectedItem is null and the else
            // branch enables the field.
            if (this.comboBoxTp_traps.SelectedItem == this.comboBoxTp_traps.Items[1])
            {
                this.numericUpDownNum_traps.Enabled = false;
            }
            else
            {
                this.numericUpDownNum_traps.Enabled = true;
            }
        }

        /// <summary>
        /// Adds a read-only text column and an editable check-box column. Their DataPropertyName
        /// values "Alarmes" and "Traps" are the member names matched when a data source is bound.
        /// Columns.Add appends, so a second call would add duplicate columns while Columns[0] and
        /// Columns[1] would still point to the first pair.
        /// </summary>
        public void Cria_Tabela_Traps()
        {
            DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
            dataGridViewColumn.DataPropertyName = "Alarmes";
            dataGridViewColumn.HeaderText = "Alarmes";
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            checkBoxColumn.DataPropertyName = "Traps";
            checkBoxColumn.HeaderText = "Traps";
            this.dataGridViewTraps.Columns.Add(dataGridViewColumn);
            // Indexes 0 and 1 refer to these new columns only if the grid had no columns before
            // this method ran.
            this.dataGridViewTraps.Columns[0].Width = 170;
            // Read-only keeps the alarm names fixed, so users can change only the trap check box
            // in each row.
            this.dataGridViewTraps.Columns[0].ReadOnly = true;
            this.dataGridViewTraps.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTraps.Columns.Add(checkBoxColumn);
            // Column 1 is the check-box column, 0x37 = 55 pixels wide; it stays editable so traps
            // can be ticked per alarm.
            this.dataGridViewTraps.Columns[1].Width = 0x37;
            // Every second row gets a LightSteelBlue background so the alarm list is easier to
            // read across its rows.
            this.dataGridViewTraps.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
        }

        /// <summary>
        /// Makes the enabled state of manager 1's masked IP box and its four octet text boxes
        /// follow checkBoxHab_mana_1. When unchecked, all five are disabled together, so none of
        /// manager 1's address inputs can be edited.
        /// </summary>
        public void Habilita_desabilita_Mana_1()
        {
            if (!this.checkBoxHab_mana_1.Checked)
            {
                this.maskedTextBoxIP_mana_1.Enabled = false;
                this.IP1_Man1.Enabled = false;
                this.IP2_Man1.Enabled = false;
                this.IP3_Man1.Enabled = false;
                this.IP4_Man1.Enabled = false;
            }
            else
            {
                this.maskedTextBoxIP_mana_1.Enabled = true;
                this.IP1_Man1.Enabled = true;
                this.IP2_Man1.Enabled = true;
                this.IP3_Man1.Enabled = true;
                this.IP4_Man1.Enabled = true;
            }
        }

        /// <summary>
        /// Makes manager 2's masked IP box and its four octet boxes follow checkBoxHab_mana_2, the
        /// same way as for manager 1.
        /// </summary>
        public void Habilita_desabilita_Mana_2()
        {
            if (!this.checkBoxHab_mana_2.Checked)
            {
                this.maskedTextBoxIP_mana_2.Enabled = false;
                this.IP1_Man2.Enabled = false;
                this.IP2_Man2.Enabled = false;
                this.IP3_Man2.Enabled = false;
                this.IP4_Man2.Enabled = false;
            }
            else
            {
                this.maskedTextBoxIP_mana_2.Enabled = true;
                this.IP1_Man2.Enabled = true;
                this.IP2_Man2.Enabled = true;
                this.IP3_Man2.Enabled = true;
                this.IP4_Man2.Enabled = true;
            }
        }

        /// <summary>
        /// Makes manager 3's masked IP box and its four octet boxes follow checkBoxHab_mana_3, the
        /// same way as for manager 1.
        /// </summary>
        public void Habilita_desabilita_Mana_3()
        {
            if (!this.checkBoxHab_mana_3.Checked)
            {
                this.maskedTextBoxIP_mana_3.Enabled = false;
                this.IP1_Man3.Enabled = false;
                this.IP2_Man3.Enabled = false;
                this.IP3_Man3.Enabled = false;
                this.IP4_Man3.Enabled = false;
            }
            else
            {
                this.maskedTextBoxIP_mana_3.Enabled = true;
                this.IP1_Man3.Enabled = true;
                this.IP2_Man3.Enabled = true;
                this.IP3_Man3.Enabled = true;
                this.IP4_Man3.Enabled = true;
            }
        }

        /// <summary>
        /// Makes manager 4's masked IP box and its four octet boxes follow checkBoxHab_mana_4, the
        /// same way as for manager 1.
        /// </summary>
        public void Habilita_desabilita_Mana_4()
        {
            if (!this.checkBoxHab_mana_4.Checked)
            {
                this.maskedTextBoxIP_mana_4.Enabled = false;
                this.IP1_Man4.Enabled = false;
                this.IP2_Man4.Enabled = false;
                this.IP3_Man4.Enabled = false;
                this.IP4_Man4.Enabled = false;
            }
            else
            {
                this.maskedTextBoxIP_mana_4.Enabled = true;
                this.IP1_Man4.Enabled = true;
                this.IP2_Man4.Enabled = true;
                this.IP3_Man4.Enabled = true;
                this.IP4_Man4.Enabled = true;
            }
        }
    }
}
