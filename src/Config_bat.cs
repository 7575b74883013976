/*
 * Constructs a battery settings window as a WinForms form and sets the language of its captions
 * from a configuration value when it is created. The constructor runs InitializeComponent, writes
 * 18 into the shared Var_Global.InOUTcontrol field, and then masks the two low bits of
 * Var_Global.INreportConfigUS[26] to get a selector from 0 to 3. Selector 1 rewrites tab titles,
 * labels, check box captions, button text and combo box entries in Spanish. Selector 2 does the
 * same in English. Selectors 0 and 3 leave every caption as InitializeComponent set it. Most
 * relabeled labels also get a new Left value along with their new text.
 */
#region Using Directives

using System;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace Power_Control
{
	public partial class Config_bat : Form
	{
		#region Controles da Tela

		/// <summary>
		/// Each control below is only referenced by the constructor's switch, which changes Text,
		/// Left or combo box entries. The values and ranges the user edits are never read or
		/// written in this file.
		/// </summary>
		private TabControl tabControlBat;
		private TabPage tabPageDesc;
		private TabPage tabPageComp_tp;
		private TabPage tabPageI_lim;
		private TabPage tabPageCarga;
		private TabPage tabPageTes_bat;
		private TabPage tabPageSime;
		private Panel panelLVD_1;
		private CheckBox checkBoxHab_LVD_1;
		private Label label4;
		private Label label3;
		private Label label2;
		private NumericUpDown numericUpDownTens_desc_1;
		private Label label1;
		private NumericUpDown numericUpDownTempo_Desc_1;
		private Label label5;
		private Panel panelLVD_2;
		private CheckBox checkBoxHab_LVD_2;
		private Label label6;
		private Label label7;
		private Label label8;
		private NumericUpDown numericUpDownTens_desc_2;
		private Label label9;
		private NumericUpDown numericUpDownTempo_Desc_2;
		private Label label10;
		private Panel panelCarga;
		private Label label11;
		private Label label12;
		private Label label13;
		private NumericUpDown numericUpDownPer_carg;
		private Label label14;
		private NumericUpDown numericUpDownTemp_car;
		private Label label15;
		private Label label16;
		private NumericUpDown numericUpDownCap_banc;
		private Label label17;
		private Label label18;
		private NumericUpDown numericUpDownTax_Corr_Cri;
		private ComboBox comboBoxTp_car;
		private Label label21;
		private Label label22;
		private Label label23;
		private NumericUpDown numericUpDownCor_lim_rede;
		private Panel panelCorr_lim_rede;
		private Label label28;
		private Panel panelCorr_lim_gera;
		private Label label24;
		private Label label25;
		private NumericUpDown numericUpDownCor_lim_ger;
		private Label label26;
		private Panel panelCar_peri;
		private Label label19;
		private Panel panelCar_aut;
		private Label label20;
		private Label label27;
		private Label label29;
		private NumericUpDown numericUpDownTens_max_ct;
		private Label label31;
		private NumericUpDown numericUpDownTens_min_ct;
		private Panel panelTaxa_ct;
		private CheckBox checkBoxHab_tax_ct;
		private Label label33;
		private Label label34;
		private NumericUpDown numericUpDownTax_ct;
		private Label label36;
		private NumericUpDown numericUpDownNum_ele;
		private Label label35;
		private NumericUpDown numericUpDownTemp_padr;
		private Label label37;
		private Label label30;
		private Label label32;
		private Label label38;
		private Label label39;
		private NumericUpDown numericUpDownAlr_del_alt;
		private Label label40;
		private NumericUpDown numericUpDownAlr_del_bai;
		private Panel panelSime_mod;
		private CheckBox checkBoxHab_sime;
		private Label label43;
		private Label label45;
		private ComboBox comboBoxMet_med;
		private ComboBox comboBoxMod_med;
		private TabPage tabPageHard;
		private Panel panelHard;
		private ComboBox comboBoxShunt;
		private Label label48;
		/// <summary>
		/// The eight symmetry check boxes get numbered captions (1 to 8) in both language cases, so
		/// their field names and caption numbers match one to one.
		/// </summary>
		private CheckBox checkBoxSime8;
		private CheckBox checkBoxSime7;
		private CheckBox checkBoxSime6;
		private CheckBox checkBoxSime5;
		private CheckBox checkBoxSime4;
		private CheckBox checkBoxSime3;
		private CheckBox checkBoxSime2;
		private CheckBox checkBoxSime1;
		private Label label44;
		private NumericUpDown numericUpDownTens_ret2;
		private Label label46;
		private Label label41;
		private NumericUpDown numericUpDownTens_ret1;
		private Label label42;
		private Panel panelTest_Bat;
		private Label label52;
		private NumericUpDown numericUpDownTen_Final;
		private Label label56;
		private ComboBox comboBoxTp_tes_bat;
		private Label label50;
		private Label label47;
		private Label label51;
		private NumericUpDown numericUpDownDura_Max;
		private Label label53;
		private Label label54;
		private NumericUpDown numericUpDownDes_max;
		private Label label55;
		private Label label58;
		private NumericUpDown numericUpDownTemp_Res;
		private Label label59;
		private Label label60;
		private NumericUpDown numericUpDownIntervalo;
		private Panel panelpanelTest_Bat2;
		private DateTimePicker dateTimePicker_Data;
		private Label label49;
		private CheckBox checkBoxHab_Intervalo;
		private CheckBox checkBoxHab_Mod_Aut;
		private ComboBox comboBoxTab_usar;
		private Label label57;
		private NumericUpDown numericUpDownQtd_Shunt;
		private Label label61;
		private NumericUpDown numericUpDownQtd_Str;
		private Label label63;
		private NumericUpDown numericUpDownQtd_Banco;
		private Label label62;
		private Label label64;
		private NumericUpDown numericUpDownNum_ele2;
		private NumericUpDown numericUpDownCap_banc2;
		private Label label65;
		private Label label66;
		private TabPage tabPageDelta_cor;
		private Panel panelDelta_cor;
		private Label label69;
		private CheckBox checkBoxHab_Delta_cor;
		private NumericUpDown numericUpDownDelta_cor;
		private Label label70;
		private Label label67;
		/// <summary>
		/// This file never starts, stops or reads either timer or the progress bar; only their
		/// declarations appear here.
		/// </summary>
		private System.Windows.Forms.Timer timerAtua;
		private Button buttonApl_tudo;
		private System.Windows.Forms.Timer timerBat;
		private ProgressBar progressBarCarre;
		private Panel panelTestePresBat;
		private CheckBox checkBoxHab_TPresBat;
		private Button buttonEdit_Tb_Bat;
		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// The order matters: controls must exist before the switch assigns to them, so
		/// InitializeComponent runs first. Otherwise every label and combo box access below would
		/// hit a null field.
		/// </summary>
		public Config_bat()
		{
			InitializeComponent();

			// Shared static state: this value stays visible to anything else reading Var_Global.
			// The constructor does not restore it.
			Var_Global.InOUTcontrol = 18;
			// Masking with 3 keeps only bits 0 and 1, so nReport is always 0 to 3 and
			// Convert.ToByte cannot overflow. For example, a stored value of 6 (binary 110) masks
			// to 2 and selects the English captions.
			int nReport = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 3));

			// There is no case for 3 and no default branch. A selector of 3 therefore behaves like
			// 0 and keeps the captions from InitializeComponent.
			switch (nReport)
			{
				case 0:
					break;
				// The Spanish captions are longer or shorter than the ones set by
				// InitializeComponent. Each label whose text changes also has its Left set, so
				// that the label takes its new horizontal position next to its control. Changing a
				// Text here without its Left leaves the label at the old position.
				case 1:
					this.Text = " ---- Batería ----";
					tabPageDesc.Text = "Desconexión";
					label5.Text = "Contactor 1";
					label1.Text = "Abrir";
					label1.Left = 155;
					label42.Text = "Cerrar";
					label42.Left = 145;
					label2.Text = "Atraso";
					label2.Left = 143;
					checkBoxHab_LVD_1.Text = "Habilita";

					label10.Text = "Contactor 2";
					label9.Text = "Abrir";
					label9.Left = 155;
					label46.Text = "Cerrar"; ;
					label46.Left = 145;
					label6.Text = "Atraso";
					label6.Left = 143;
					checkBoxHab_LVD_2.Text = "Habilita";

					// Temperature compensation tab: rate, cell count, reference temperature and
					// the maximum and minimum limits, plus the enable check box.
					tabPageComp_tp.Text = "C. T.";
					label36.Text = "Taxa CT";
					label33.Text = "Número de Elementos";
					label33.Left = 56;
					label35.Text = "Temperatura Referencia";
					label35.Left = 38;
					label31.Text = "Máxima CT";
					label31.Left = 137;
					label27.Text = "Mínima CT";
					label27.Left = 140;
					checkBoxHab_tax_ct.Text = "Habilita";

					// Current limit tab: two panels, one for mains-fed and one for generator-fed
					// operation. Each has its own battery current limit caption.
					tabPageI_lim.Text = "I Límite";
					label28.Text = "Sistema Alimentado por Red";
					label28.Left = 95;
					label22.Text = "Corriente Límite de Batería";
					label22.Left = 87;
					label24.Text = "Sistema Alimentado por Generator";
					label24.Left = 67;
					label25.Text = "Corriente Límite de Batería";
					label25.Left = 87;

					tabPageCarga.Text = "Carga";
					label21.Text = "Tipo de Carga";
					label21.Left = 111;
					// Items are replaced by index, not added. comboBoxTp_car must already hold at
					// least three entries, or the ObjectCollection indexer throws
					// ArgumentOutOfRangeException. The index order is fixed here: 0 is Off, 1 is
					// periodic and 2 is automatic.
					comboBoxTp_car.Items[0] = "Off";
					comboBoxTp_car.Items[1] = "Periódico";
					comboBoxTp_car.Items[2] = "Automático";
					label20.Text = "Carga Periódico";
					label14.Text = "Período entre Cargas";
					label14.Left = 88;
					label12.Text = "días";
					label11.Text = "Duracion de Carga";
					label11.Left = 106;
					label13.Text = "minutos";
					label19.Text = "Carga Automática";
					label15.Text = "Capacidad do Banco";
					label15.Left = 95;
					label17.Text = "Tasa de Corriente Crítica";
					label17.Left = 61;

					tabPageTes_bat.Text = "Prueba";
					label56.Text = "Tipo";
					label56.Left = 177;
					// In this combo box, Off is at index 2, unlike the charge type combo box where
					// Off is index 0. Code that maps SelectedIndex to a mode must follow each
					// box's own order. This box also needs at least three existing entries.
					comboBoxTp_tes_bat.Items[0] = "Go-No-Go";
					comboBoxTp_tes_bat.Items[1] = "Completo";
					comboBoxTp_tes_bat.Items[2] = "Off";
					label50.Text = "Tensión Final";
					label50.Left = 110;
					label47.Text = "Duración Max.";
					label47.Left = 107;
					label51.Text = "minuto(s)";
					label53.Text = "Descarga Max.";
					label53.Left = 104;
					label55.Text = "Tiempo Reserva";
					label55.Left = 90;
					label58.Text = "minuto(s)";

					label57.Text = "Tabla";
					label57.Left = 167;
					// Only two entries are replaced, so comboBoxTab_usar needs at least two items.
					comboBoxTab_usar.Items[0] = "Estándar Phb";
					comboBoxTab_usar.Items[1] = "Configurado";
					label49.Text = "Siguinte Prueba";
					label49.Left = 41;
					label59.Text = "Intervalo";
					label59.Left = 95;
					label60.Text = "días";
					checkBoxHab_Intervalo.Text = "Habilita Intervalo";
					checkBoxHab_Mod_Aut.Text = "Habilita Modo Automático";
					buttonEdit_Tb_Bat.Text = "Edición Tabla Bat.";

					// The symmetry and hardware captions are set together in one block, even
					// though the shunt, bank and string labels sit on a separate hardware tab.
					// comboBoxMet_med and comboBoxShunt keep their entries from
					// InitializeComponent in both language cases.
					tabPageSime.Text = "Simetria";
					checkBoxHab_sime.Text = "Habilita Simetria";
					label45.Text = "Método de Medida";
					label45.Left = 57;
					label43.Text = "Modo de Medida";
					label43.Left = 71;
					// Index 0 is continuous and index 1 is discharge measurement mode. The English
					// case keeps the same order.
					comboBoxMod_med.Items[0] = "Contínuo";
					comboBoxMod_med.Items[1] = "Descarga";
					label40.Text = "Alarma Delta Alto";
					label40.Left = 137;
					label38.Text = "Alarme Delta Bajo";
					label38.Left = 133;
					checkBoxSime1.Text = "Habilita Simetria 1";
					checkBoxSime2.Text = "Habilita Simetria 2";
					checkBoxSime3.Text = "Habilita Simetria 3";
					checkBoxSime4.Text = "Habilita Simetria 4";
					checkBoxSime5.Text = "Habilita Simetria 5";
					checkBoxSime6.Text = "Habilita Simetria 6";
					checkBoxSime7.Text = "Habilita Simetria 7";
					checkBoxSime8.Text = "Habilita Simetria 8";
					label48.Text = "Valor do Shunt";
					label48.Left = 145;
					label61.Text = "Cantidad de Shunts";
					label61.Left = 111;
					label64.Text = "Número de Elementos";
					label64.Left = 94;
					label66.Text = "Capacidad do Banco";
					label66.Left = 103;
					label62.Text = "Cantidad de Bancos";
					label62.Left = 107;
					label63.Text = "Cantidad de Strings";
					label63.Left = 109;
					// In this case label67 gets new text but keeps its Left from
					// InitializeComponent. Only the English case also moves it.
					label67.Text = "Delta de Corriente";
					checkBoxHab_Delta_cor.Text = "Habilita Delta";

					break;
				// The English block repeats the Spanish block with the same controls and the same
				// item indexes, but with its own Left values, because the English text widths
				// differ. A control added to one language case needs a matching line here, or it
				// shows different text depending on the selector.
				case 2:
					this.Text = " ---- Battery ----";
					tabPageDesc.Text = "Disconnection";
					label5.Text = "Contactor 1";
					label1.Text = "Open";
					label1.Left = 151;
					label42.Text = "Close";
					label42.Left = 150;

					label2.Text = "Delay";
					label2.Left = 148;
					checkBoxHab_LVD_1.Text = "Enable";

					label10.Text = "Contactor 2";
					label9.Text = "Open";
					label9.Left = 151;
					label46.Text = "Close";
					label46.Left = 150;
					label6.Text = "Delay";
					label6.Left = 148;
					checkBoxHab_LVD_2.Text = "Enable";

					// The cell count label becomes the short word "Cells", so its Left moves
					// right, to 179, compared with 56 in the Spanish case.
					tabPageComp_tp.Text = "T. C.";
					label36.Text = "TC Rate";
					label33.Text = "Cells";
					label33.Left = 179;
					label35.Text = "Reference Temperature";
					label35.Left = 40;
					label31.Text = "Maximum TC";
					label31.Left = 122;
					label27.Text = "Minimum TC";
					label27.Left = 125;
					checkBoxHab_tax_ct.Text = "Enable";

					tabPageI_lim.Text = "I Limit";
					label28.Text = "Mains Feeding";
					label28.Left = 160;
					label22.Text = "Battery Current Limit";
					label22.Left = 132;
					label24.Text = "Generator Feeding";
					label24.Left = 145;
					label25.Text = "Battery Current Limit";
					label25.Left = 132;

					tabPageCarga.Text = "Charge";
					label21.Text = "Charge Type";
					label21.Left = 119;
					// The index order matches the Spanish case: Off, periodic, automatic.
					comboBoxTp_car.Items[0] = "Off";
					comboBoxTp_car.Items[1] = "Periodic";
					comboBoxTp_car.Items[2] = "Automatic";
					label20.Text = "Periodic Charge";
					label14.Text = "Charge Period";
					label14.Left = 139;
					label12.Text = "days";
					label11.Text = "Charge Duration";
					label11.Left = 125;
					label13.Text = "minutes";
					label19.Text = "Automatic Charge";
					label15.Text = "Total Capacity";
					label15.Left = 138;
					label17.Text = "Threshold Current Rate";
					label17.Left = 72;

					tabPageTes_bat.Text = "Test";
					label56.Text = "Type";
					label56.Left = 173;
					// The same order as in Spanish: index 0 is Go-No-Go, 1 is the full test, 2 is
					// Off.
					comboBoxTp_tes_bat.Items[0] = "Go-No-Go";
					comboBoxTp_tes_bat.Items[1] = "Full";
					comboBoxTp_tes_bat.Items[2] = "Off";
					label50.Text = "End Voltage";
					label50.Left = 120;
					label47.Text = "Max Duration";
					label47.Left = 113;
					label51.Text = "minute(s)";
					label53.Text = "Max Discharge";
					label53.Left = 102;
					label55.Text = "Reserve Time";
					label55.Left = 108;
					label58.Text = "minute(s)";

					label57.Text = "Table";
					label57.Left = 167;
					// The two table choices keep their positions: index 0 is the standard table
					// and index 1 is the configured one.
					comboBoxTab_usar.Items[0] = "Phb Standard";
					comboBoxTab_usar.Items[1] = "Configured";
					label49.Text = "Next Test";
					label49.Left = 89;
					label59.Text = "Interval";
					label59.Left = 103;
					label60.Text = "days";
					checkBoxHab_Intervalo.Text = "Enable Interval";
					checkBoxHab_Mod_Aut.Text = "Enable Auto Mode";
					buttonEdit_Tb_Bat.Text = "Edit Bat. Table";

					tabPageSime.Text = "Simmetry";
					checkBoxHab_sime.Text = "Enable Simmetry";
					label45.Text = "Method";
					label45.Left = 128;
					label43.Text = "Mode";
					label43.Left = 139;
					label40.Text = "Alarm High Delta";
					label40.Left = 150;
					label38.Text = "Alarm Low Delta";
					label38.Left = 155;
					// The combo box entries are assigned after the delta alarm labels here, while
					// the Spanish case assigns them before. The order has no effect, because each
					// statement sets an independent property.
					comboBoxMod_med.Items[0] = "Continuous";
					comboBoxMod_med.Items[1] = "Discharge";
					checkBoxSime1.Text = "Enable Simmetry 1";
					checkBoxSime2.Text = "Enable Simmetry 2";
					checkBoxSime3.Text = "Enable Simmetry 3";
					checkBoxSime4.Text = "Enable Simmetry 4";
					checkBoxSime5.Text = "Enable Simmetry 5";
					checkBoxSime6.Text = "Enable Simmetry 6";
					checkBoxSime7.Text = "Enable Simmetry 7";
					checkBoxSime8.Text = "Enable Simmetry 8";
					// Hardware tab captions: shunt value and count, cell count, total capacity,
					// and bank and string counts. The numeric fields beside them are not touched.
					label48.Text = "Shunt Value";
					label48.Left = 165;
					label61.Text = "Quantity Shunts";
					label61.Left = 137;
					label64.Text = "Cells";
					label64.Left = 218;
					label66.Text = "Total Capacity";
					label66.Left = 148;
					label62.Text = "Quantity Banks";
					label62.Left = 142;
					label63.Text = "Quantity Strings";
					label63.Left = 136;
					label67.Text = "Current Delta";
					label67.Left = 170;
					checkBoxHab_Delta_cor.Text = "Enable Delta";

					// After either language case, control returns from the constructor. No values
					// are loaded into the numeric fields, check boxes or date picker here.
					break;
			}
		}
	}
}
