/*
 * Alarm-configuration dialog that shows relay, severity, spare-input, buzzer and generator
 * settings taken from the shared Var_Global report arrays. The constructor only localises
 * captions, fills the forbidden-character table and sets InOUTcontrol to 0x11. timerAlrm_Tick then
 * waits until the shared state shows the read has finished, and fills every tab once. That filling
 * follows a fixed order: spare names into their text boxes, then grid columns and rows, then the
 * values decoded from fixed byte offsets and bit masks. The severity grid uses a nested combo cell
 * that converts between the stored Int32 codes and the localised names shown in each cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Power_Control
{
    public partial class Config_alm : Form
    {
        private byte AuxByte;
        private decimal AUX;
        /// <summary>
        /// Characters the spare-input names may not hold (0x00 to 0x1f and 0x80 to 0xff), filled
        /// in the constructor and removed by the textBoxRes KeyUp filters.
        /// </summary>
        private char[] trim = new char[160];

        /// <summary>
        /// Language comes from bits 0 and 1 of INreportConfigUS[26]: 0 is Portuguese, 1 Spanish and
        /// 2 English. A value of 3 matches no branch, so the designer's captions stay. No
        /// configuration value is shown here; timerAlrm_Tick loads them all later.
        /// </summary>
        public Config_alm()
        {
            // Creates the controls, so it must run before any caption or combo item below is
            // written.
            InitializeComponent();
            // timerAlrm fills the tabs once the loop has read the configuration blocks again and
            // set InOUTcontrol back to 0.
            Var_Global.InOUTcontrol = 0x11;
            // Same forbidden set as Config_Snmp: the control characters, then 0x80 to 0xff.
            for (int index = 0; index <= 0x1f; index++)
            {
                // Indexes 0 to 31 hold the character with the same code, so trim[9] is the tab
                // character.
                trim[index] = Convert.ToChar(index);
            }
            // The second loop fills the remaining 128 slots, so the table holds 32 + 128 = 160
            // characters and leaves out the printable range 0x20 to 0x7f.
            for (int index = 0x20; index <= 0x9f; index++)
            {
                // Shifted by 0x60, so index 0x20 holds 0x80 and index 0x9f holds 0xff.
                trim[index] = Convert.ToChar(index + 0x60);
            }
            // Masked with 0x03 because the same byte holds other flags; bit 7 is the
            // generator-alarm enable that timerAlrm_Tick reads. For example, 0x82 gives idioma 2
            // (English) with the alarm enabled.
            int idioma = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03));
            if (idioma == 0)
            {
                // Portuguese changes only captions; the input-type items and spare labels stay as
                // the designer set them.
                this.Text = " ---- Alarmes ----";
                tabPageReles.Text = "Relés";
                tabPageSever.Text = "Severidades";
                tabPageReser.Text = "Reservas";
                tabPageBuzina.Text = "Buzina";
                tabPageGerador.Text = "Gerador";
                buttonLimp_reles.Text = "Limpar Todos";
                buttonLimp_buz.Text = "Limpar Todos";
                buttonApl_reles.Text = "Aplicar";
                buttonApl_sever.Text = "Aplicar";
                buttonApl_reser.Text = "Aplicar";
                buttonApl_buz.Text = "Aplicar";
                buttonApl_Gera.Text = "Aplicar";
                label9.Text = "Descrição";
                label10.Text = "Tipo de Entrada";
                label21.Text = "Tempo de acionamento";
                label8.Text = "Minuto(s)";
                label19.Text = "Alarme Gerador";
                checkBoxHab_gera.Text = "Habilita Alarme Gerador";
                // Only item 0 is renamed. timerAlrm_Tick finds the other on-time items by their
                // decimal text, so their text must stay plain minute counts.
                comboBoxTemp_buz.Items[0] = "Sempre Ligada";
            }
            else if (idioma == 1)
            {
                // Spanish renames the input-type items as well, but unlike English it leaves the
                // spare labels as designed.
                this.Text = " ---- Alarmas ----";
                tabPageReles.Text = "Relés";
                tabPageSever.Text = "Severidades";
                tabPageReser.Text = "Reservas";
                tabPageBuzina.Text = "Bocina";
                tabPageGerador.Text = "Generador";
                buttonLimp_reles.Text = "Limpiar Todos";
                buttonLimp_buz.Text = "Limpiar Todos";
                buttonApl_reles.Text = "Aplicar";
                buttonApl_sever.Text = "Aplicar";
                buttonApl_reser.Text = "Aplicar";
                buttonApl_buz.Text = "Aplicar";
                buttonApl_Gera.Text = "Aplicar";
                label9.Text = "Descripción";
                label10.Text = "Tipo de Entrada";
                label21.Text = "Tiempo de accionamiento";
                label8.Text = "Minuto(s)";
                label19.Text = "Alarma Generador";
                checkBoxHab_gera.Text = "Habilita Alarma Generador";
                comboBoxTemp_buz.Items[0] = "Siempre Encendida";
                // The input-type names, in the same order as the designer's (item 0 is the
                // dry contact, item 1 the voltage input).
                ComboBox[] tipos = { comboBoxTp_ent_res1, comboBoxTp_ent_res2, comboBoxTp_ent_res3, comboBoxTp_ent_res4,
                                     comboBoxTp_ent_res5, comboBoxTp_ent_res6, comboBoxTp_ent_res7, comboBoxTp_ent_res8 };
                foreach (ComboBox tipo in tipos)
                {
                    // Only the item text changes, not the order, so the index that timerAlrm_Tick
                    // maps to a bit of byte 2 still picks the same type.
                    tipo.Items[0] = "Contacto Seco";
                    tipo.Items[1] = "Tensión";
                }
            }
            else if (idioma == 2)
            {
                this.Text = " ---- Alarms ----";
                tabPageReles.Text = "Relays";
                tabPageSever.Text = "Severities";
                tabPageReser.Text = "Spares";
                tabPageBuzina.Text = "Buzzer";
                tabPageGerador.Text = "Generator";
                buttonLimp_reles.Text = "Clear All";
                buttonLimp_buz.Text = "Clear All";
                buttonApl_reles.Text = "Apply";
                buttonApl_sever.Text = "Apply";
                buttonApl_reser.Text = "Apply";
                buttonApl_buz.Text = "Apply";
                buttonApl_Gera.Text = "Apply";
                label9.Text = "Description";
                label10.Text = "Input Type";
                label21.Text = "Buzzer On Time";
                label8.Text = "Minute(s)";
                label19.Text = "Generator Alarm";
                checkBoxHab_gera.Text = "Enable Generator Alarm";
                comboBoxTemp_buz.Items[0] = "Always On";
                ComboBox[] tipos = { comboBoxTp_ent_res1, comboBoxTp_ent_res2, comboBoxTp_ent_res3, comboBoxTp_ent_res4,
                                     comboBoxTp_ent_res5, comboBoxTp_ent_res6, comboBoxTp_ent_res7, comboBoxTp_ent_res8 };
                foreach (ComboBox tipo in tipos)
                {
                    tipo.Items[0] = "Dry Contact";
                    tipo.Items[1] = "Voltage";
                }
                // Only the English branch renames these labels. The second array lists the
                // type-panel labels from label18 down to label11, so label18 belongs to spare 1.
                Label[] reservas = { label45, label1, label2, label3, label4, label5, label6, label7 };
                Label[] reservas_tipo = { label18, label17, label16, label15, label14, label13, label12, label11 };
                for (int n = 0; n < 8; n++)
                {
                    // n + 1 gives the 1-based spare number, so the last pass writes "Spare 8" on
                    // both labels.
                    reservas[n].Text = "Spare " + (n + 1);
                    reservas_tipo[n].Text = "Spare " + (n + 1);
                }
            }
        }

        /// <summary>
        /// Polls every 50 ms until the read started by the constructor has finished (InOUTcontrol
        /// back to 0, no ErroLoad). It then stops itself and fills every tab once.
        /// </summary>
        private void timerAlrm_Tick(object sender, EventArgs e)
        {
            // While ErroLoad is non-zero the tick does nothing and the timer keeps running, so the
            // form stays as the constructor left it.
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0)
                {
                    progressBarCarre.Value = 5;
                    progressBarCarre.Visible = false;
                    // Stopped before filling, so an exception below cannot repeat on every tick.
                    timerAlrm.Enabled = false;
                    // The form is enabled before the controls are filled; if the filling below
                    // fails, it stays enabled with whatever was filled up to that point.
                    this.Enabled = true;
                    try
                    {
                        // From here on timerAtua locks or unlocks the groups by Senha_OK.
                        timerAtua.Enabled = true;

                        // Spare names: eight 10-byte fields, names 1 to 6 at 2, 12, ..., 52 of
                        // the 1_6 block and names 7 and 8 at 2 and 12 of the 7_8 block. They must
                        // be in the text boxes before the grids are built, since rows 9 to 16
                        // take their text from them.
                        TextBox[] res = { textBoxRes1, textBoxRes2, textBoxRes3, textBoxRes4,
                                          textBoxRes5, textBoxRes6, textBoxRes7, textBoxRes8 };
                        for (int n = 0; n < 8; n++)
                        {
                            // Names 1 to 6 come from the 1_6 block and names 7 and 8 from the 7_8
                            // block.
                            byte[] texto = (n < 6) ? Var_Global.INreportConfigSpareText_1_6 : Var_Global.INreportConfigSpareText_7_8;
                            // n % 6 restarts the offset for the second block. For n = 5: 2 + 50 =
                            // 52, so bytes 52 to 61 of the 1_6 block. For n = 7: 2 + 10 = 12, so
                            // bytes 12 to 21 of the 7_8 block.
                            int inicio = 2 + (10 * (n % 6));
                            string RES = "";
                            for (int si_c_ma = inicio; si_c_ma < inicio + 10; si_c_ma++)
                            {
                                // Each byte becomes the char with the same code, with no trimming,
                                // so the box holds exactly ten characters, pad bytes included.
                                RES = RES + System.Convert.ToString(Convert.ToChar(texto[si_c_ma]));
                            }
                            res[n].Text = RES;
                        }
                        // Models USCC10 and USCC25 have eight spare inputs and their input types;
                        // the others only the first four names.
                        if (Var_Global.Cod_Uscc == (int)CodUsc.USCC10 || Var_Global.Cod_Uscc == (int)CodUsc.USCC25)
                        {
                            // For other model codes, labels 4 to 7 and boxes 5 to 8 keep the
                            // designer's visibility, but all eight boxes and type combos are still
                            // filled.
                            label4.Visible = true;
                            label5.Visible = true;
                            label6.Visible = true;
                            label7.Visible = true;
                            textBoxRes5.Visible = true;
                            textBoxRes6.Visible = true;
                            textBoxRes7.Visible = true;
                            textBoxRes8.Visible = true;
                            panelTipo_ent_reser.Visible = true;
                        }

                        // Input types, byte 2: bit n-1 clear is item 0 (dry contact), set is
                        // item 1 (voltage), as buttonApl_reser_Click writes them.
                        ComboBox[] tipos = { comboBoxTp_ent_res1, comboBoxTp_ent_res2, comboBoxTp_ent_res3, comboBoxTp_ent_res4,
                                             comboBoxTp_ent_res5, comboBoxTp_ent_res6, comboBoxTp_ent_res7, comboBoxTp_ent_res8 };
                        for (int n = 0; n < 8; n++)
                        {
                            // Spare n + 1 reads bit n. For example, byte 2 = 0x05 sets spares 1
                            // and 3 to voltage and the other six to dry contact.
                            if ((Var_Global.INreportConfigUS[2] & (1 << n)) == 0)
                            { tipos[n].SelectedItem = tipos[n].Items[0]; }
                            else { tipos[n].SelectedItem = tipos[n].Items[1]; }
                        }

                        // Each grid gets its columns before its rows, and all three grids are
                        // complete before any value is written into their cells by index.
                        Cria_Tabela_Alarmes();
                        Cria_Linhas_Alarmes();
                        Cria_Tabela_severidade();
                        Cria_Linhas_Severidade();
                        Cria_Tabela_Buzina();
                        Cria_Linhas_Buzina();

                        // Relays: the inverse of buttonApl_reles_Click. Relay i owns the 6-byte
                        // block at 2 + 6(i-1); row lin is bit mascara[lin] of the byte at
                        // inicio[lin] + 6(i-1).
                        int[] inicio_rele = { 2, 2, 2, 3, 2, 2, 2, 2, 2,
                                              6, 6, 6, 6, 6, 6, 6, 6,
                                              3, 5, 5,
                                              4, 4, 4, 4, 4, 4, 5, 5, 3, 4, 5, 5, 4, 5, 3, 3, 3, 3, 3, 5 };
                        // The two arrays hold one entry per row, 40 in all. Together they cover
                        // every bit of bytes 2 to 6 exactly once, so no two rows share a bit, and
                        // each relay uses the first five bytes of its 6-byte block.
                        int[] mascara = { 1, 8, 2, 2, 128, 64, 32, 16, 4,
                                          1, 2, 4, 8, 16, 32, 64, 128,
                                          128, 32, 64,
                                          64, 32, 4, 8, 2, 1, 2, 1, 1, 128, 4, 8, 16, 16, 4, 8, 16, 64, 32, 128 };
                        // Rows are read by position, so the grid's row order must match the order
                        // of these tables.
                        for (int lin = 0; lin < dataGridViewReles.Rows.Count; lin++)
                        {
                            int num = inicio_rele[lin];
                            // Column i is relay i, as Cria_Tabela_Alarmes adds the columns. For
                            // row 3 (byte 3, mask 2), relay 1 reads byte 3, relay 2 reads byte 9,
                            // and relay 9 reads byte 3 + 8 × 6 = 51.
                            for (int i = 1; i <= 9; i++)
                            {
                                // Each mask has a single bit set, so the test is true exactly when
                                // that one bit is set.
                                if ((Var_Global.INreportConfigRelay[num] & mascara[lin]) == 0)
                                { dataGridViewReles.Rows[lin].Cells[i].Value = false; }
                                else { dataGridViewReles.Rows[lin].Cells[i].Value = true; }
                                // Moves to the same bit in the next relay's block.
                                num += 6;
                            }
                        }

                        // Severities, bytes 27 to 31: one loader per row of the 34-row grid, in
                        // the row order of buttonApl_sever_Click (row 32 USCC, row 33 sensor).
                        Carrega_Severidade_Falha_AC();
                        Carrega_Severidade_Bat_descarga();
                        Carrega_Severidade_Falha_1_UR();
                        Carrega_Severidade_Falha_Mais_1_UR();
                        Carrega_Severidade_Falha_LVD1();
                        Carrega_Severidade_Falha_LVD2();
                        Carrega_Severidade_Falha_Prot_Ab();
                        Carrega_Severidade_Falha_Tens_CC_Alta();
                        Carrega_Severidade_Falha_Bat_Carga();
                        Carrega_Severidade_Reserva_1();
                        Carrega_Severidade_Reserva_2();
                        Carrega_Severidade_Reserva_3();
                        Carrega_Severidade_Reserva_4();
                        Carrega_Severidade_Reserva_5();
                        Carrega_Severidade_Reserva_6();
                        Carrega_Severidade_Reserva_7();
                        Carrega_Severidade_Reserva_8();
                        Carrega_Severidade_Falha_Gr_vent_1();
                        Carrega_Severidade_Falha_Gr_vent_2();
                        Carrega_Severidade_Falha_Gr_vent_3();
                        Carrega_Severidade_Temp_Alta();
                        Carrega_Severidade_Temp_Baixa();
                        Carrega_Severidade_Falha_cont_1();
                        Carrega_Severidade_Falha_cont_2();
                        Carrega_Severidade_Simet_Alto();
                        Carrega_Severidade_Simet_Baixo();
                        Carrega_Severidade_Falha_Bat();
                        Carrega_Severidade_Teste_Bat();
                        Carrega_Severidade_Flut_Alta();
                        Carrega_Severidade_Flut_Baixa();
                        Carrega_Severidade_Manut();
                        Carrega_Severidade_Del_Str();
                        Carrega_Severidade_Falha_USCC();
                        Carrega_Severidade_Falha_Sens_Temp();

                        // Buzzer, bytes 46 to 50: the 38 rows of the buzzer grid.
                        Carrega_Buzina_Falha_AC();
                        Carrega_Buzina_Bat_descarga();
                        Carrega_Buzina_Falha_1_UR();
                        Carrega_Buzina_Falha_Mais_1_UR();
                        Carrega_Buzina_Falha_LVD1();
                        Carrega_Buzina_Falha_LVD2();
                        Carrega_Buzina_Falha_Prot_Ab();
                        Carrega_Buzina_Falha_Tens_CC_Alta();
                        Carrega_Buzina_Falha_Bat_Carga();
                        Carrega_Buzina_Reserva_1();
                        Carrega_Buzina_Reserva_2();
                        Carrega_Buzina_Reserva_3();
                        Carrega_Buzina_Reserva_4();
                        Carrega_Buzina_Reserva_5();
                        Carrega_Buzina_Reserva_6();
                        Carrega_Buzina_Reserva_7();
                        Carrega_Buzina_Reserva_8();
                        Carrega_Buzina_Falha_Gr_vent_1();
                        Carrega_Buzina_Falha_Gr_vent_2();
                        Carrega_Buzina_Falha_Gr_vent_3();
                        Carrega_Buzina_Temp_Alta();
                        Carrega_Buzina_Temp_Baixa();
                        Carrega_Buzina_Falha_cont_1();
                        Carrega_Buzina_Falha_cont_2();
                        Carrega_Buzina_Simet_Alto();
                        Carrega_Buzina_Simet_Baixo();
                        Carrega_Buzina_Falha_Bat();
                        Carrega_Buzina_Teste_Bat();
                        Carrega_Buzina_Flut_Alta();
                        Carrega_Buzina_Flut_Baixa();
                        Carrega_Buzina_Manut();
                        Carrega_Buzina_Del_Str();
                        Carrega_Buzina_Falha_CAN();
                        Carrega_Buzina_Falha_USB();
                        Carrega_Buzina_Falha_Ether();
                        Carrega_Buzina_Falha_RS485();
                        Carrega_Buzina_Falha_USCC();
                        Carrega_Buzina_Falha_Sens_Temp();

                        // Buzzer on-time, byte 52, in minutes: 0 is item 0 ("Sempre Ligada"),
                        // any other value the item with that text (none if the list lacks it).
                        if (Var_Global.INreportConfigUS[52] == 0)
                        {
                            // Item 0 is picked by object, not by text, because its text depends on
                            // the language chosen in the constructor.
                            comboBoxTemp_buz.SelectedItem = comboBoxTemp_buz.Items[0];
                        }
                        else
                        {
                            // IndexOf compares item objects to the string, so a match needs the
                            // exact decimal text. A value of 5 finds "5" but not "05". With no
                            // match, IndexOf returns -1, which clears the selection.
                            comboBoxTemp_buz.SelectedIndex = comboBoxTemp_buz.Items.IndexOf(Convert.ToString(Var_Global.INreportConfigUS[52]));
                        }

                        // Generator: bits 1 to 3 of byte 25 pick the input Res1..Res8 (0 to 7),
                        // bit 7 of byte 26 enables the alarm; the inverse of buttonApl_Gera_Click.
                        RadioButton[] gerador = { radioButtonRes1, radioButtonRes2, radioButtonRes3, radioButtonRes4,
                                                  radioButtonRes5, radioButtonRes6, radioButtonRes7, radioButtonRes8 };
                        // The shift and mask keep only bits 1 to 3, so the index always falls in 0
                        // to 7. For example, byte 25 = 0x0B gives 0x05, which picks
                        // radioButtonRes6; bit 0 and bits 4 to 7 are ignored.
                        gerador[(Var_Global.INreportConfigUS[25] >> 1) & 0x07].Checked = true;
                        // Any value with bit 7 clear leaves the alarm disabled, whatever the other
                        // bits hold.
                        if ((Var_Global.INreportConfigUS[26] & 0x80) == 0)
                        {
                            checkBoxHab_gera.Checked = false;
                        }
                        else
                        {
                            checkBoxHab_gera.Checked = true;
                        }
                        // CheckedChanged does not fire when the box already held this state.
                        Habilita_desabilita_Alarme_Gerador();
                    }
                    catch (Exception erro)
                    {
                        // Any failure only shows its message. The timer is already off, so the
                        // form keeps what was filled before the failure and is not filled again.
                        MessageBox.Show(erro.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The generator input can only be chosen while the generator alarm is enabled.
        /// </summary>
        public void Habilita_desabilita_Alarme_Gerador()
        {
            // All eight buttons follow the one checkbox. Disabling a button does not clear it, so
            // the chosen input stays checked while it is greyed out.
            if (checkBoxHab_gera.Checked == false)
            {
                radioButtonRes1.Enabled = false;
                radioButtonRes2.Enabled = false;
                radioButtonRes3.Enabled = false;
                radioButtonRes4.Enabled = false;
                radioButtonRes5.Enabled = false;
                radioButtonRes6.Enabled = false;
                radioButtonRes7.Enabled = false;
                radioButtonRes8.Enabled = false;
            }
            else
            {
                radioButtonRes1.Enabled = true;
                radioButtonRes2.Enabled = true;
                radioButtonRes3.Enabled = true;
                radioButtonRes4.Enabled = true;
                radioButtonRes5.Enabled = true;
                radioButtonRes6.Enabled = true;
                radioButtonRes7.Enabled = true;
                radioButtonRes8.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the spare-input names just applied into rows 9 to 16 of the relay, severity and
        /// buzzer grids, which took their text from the boxes when they were built.
        /// </summary>
        public void Troca_text_res()
        {
            // The grids must already have rows 9 to 16, since they are indexed directly; calling
            // this before the Cria_Linhas methods have run would fail.
            TextBox[] res = { textBoxRes1, textBoxRes2, textBoxRes3, textBoxRes4,
                              textBoxRes5, textBoxRes6, textBoxRes7, textBoxRes8 };
            for (int n = 0; n < 8; n++)
            {
                // The same text goes to column 0 of all three grids, so one spare name always
                // appears in the same row of each tab.
                dataGridViewReles.Rows[9 + n].Cells[0].Value = res[n].Text;
                dataGridViewSeveri.Rows[9 + n].Cells[0].Value = res[n].Text;
                dataGridViewBuzina.Rows[9 + n].Cells[0].Value = res[n].Text;
            }
        }

        /// <summary>
        /// Builds the relay grid's columns: a read-only name column, then nine check columns, one
        /// per relay. Each call adds another ten columns, so it runs once per form, from
        /// timerAlrm_Tick.
        /// </summary>
        public void Cria_Tabela_Alarmes()
        {
       
            //cira janela 
            DataGridViewTextBoxColumn Col0 = new DataGridViewTextBoxColumn();
            // The DataPropertyName values are set for every column but are not read anywhere in
            // this code.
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

            // Each column is looked up by index right after its Add, so the order of the Add calls
            // fixes these indexes and the relay each column stands for.
            dataGridViewReles.Columns.Add(Col0);
            dataGridViewReles.Columns[0].Width = 150;
            // Read-only and not sortable: the names cannot be edited, and the row order that the
            // byte tables in timerAlrm_Tick rely on cannot be changed by a header click.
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

            
             // Headers are set after the columns are added; the grid holds these same column
             // objects, so it shows the new text. A value of 3 leaves every header unset.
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
        /// Builds the severity grid's two columns over a small code table: "codigo" is the Int32
        /// stored in each cell, "nome" the localised name shown for it. Like the other table
        /// builders, it adds columns on each call.
        /// </summary>
        public void Cria_Tabela_severidade()
        {
            DataTable dt = new DataTable();

            // The codigo column is typed Int32, so its rows hold boxed Int32 values;
            // CelulaSeveridade compares cell values against exactly these.
            dt.Columns.Add("codigo", typeof(Int32));
            dt.Columns.Add("nome", typeof(string));

            //cira janela 
            DataGridViewTextBoxColumn Col0 = new DataGridViewTextBoxColumn();
            Col0.DataPropertyName = "Alarmes";

            DataGridViewComboBoxColumn comboBoxCol = new DataGridViewComboBoxColumn();
            // The template makes every cell in this column a CelulaSeveridade, so the name and
            // code conversion applies to all 34 rows.
            comboBoxCol.CellTemplate = new CelulaSeveridade();
            comboBoxCol.DataPropertyName = "Severidade";
            comboBoxCol.DisplayMember = "nome";
            comboBoxCol.ValueMember = "codigo";
            // dt is still empty here. CelulaSeveridade reads dt's Rows on every lookup, so the two
            // rows added further down are found.
            comboBoxCol.DataSource = dt;

            dataGridViewSeveri.Columns.Add(Col0);
            dataGridViewSeveri.Columns.Add(comboBoxCol);

           

            // Only the name column is read-only; column 1 stays editable so the severity can be
            // changed.
            dataGridViewSeveri.Columns[0].Width = 200;
            dataGridViewSeveri.Columns[0].ReadOnly = true;
            dataGridViewSeveri.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewSeveri.Columns[1].Width = 200;

            //cor da linha 
            dataGridViewSeveri.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            

            int idioma = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03));
            if (idioma == 0)
            {
                Col0.HeaderText = "Alarmes";
                comboBoxCol.HeaderText = "Severidade";
                // Code 0 is the lower severity and code 1 the higher, in every language.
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
                // Unlike the other builders, a language value of 3 still gets two names, so the
                // code table is never left empty; only the headers stay unset.
                dt.Rows.Add(0, "Minor");
                dt.Rows.Add(1, "Major");
            }
            
        }

        /// <summary>
        /// The severity cell. Mono's DataGridViewComboBoxCell uses ValueMember and DisplayMember only
        /// for its drop-down list: the cell shows the code itself ("0" / "1"), its editor opens on
        /// the table's first row whatever the cell holds, and leaving the cell commits the shown
        /// name, which does not parse as the Int32 code (a DataError the grid swallows, so it
        /// keeps the cell and the value). Here the code is shown as its "nome", the editor opens
        /// on the cell's code and the chosen "nome" is stored as its "codigo", so the cells keep
        /// the 0 and 1 that the loaders set and buttonApl_sever_Click reads.
        /// </summary>
        private class CelulaSeveridade : DataGridViewComboBoxCell
        {
            /// <summary>
            /// Shows a cell's stored code as its name, so a cell holding 1 reads "Major" in
            /// English.
            /// </summary>
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                foreach (DataRow linha in ((DataTable)DataSource).Rows)
                {
                    // Equals on the boxed Int32 codigo is true only for an Int32 of the same
                    // value. A cell holding the byte 1 does not match and falls to the base
                    // formatting.
                    if (linha["codigo"].Equals(value))
                    {
                        return linha["nome"];
                    }
                }
                // Values that are not one of the table's codes, null included, get the base
                // formatting.
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            /// <summary>
            /// Converts the name picked in the editor back to its code, so the cell stores the
            /// number and not the text.
            /// </summary>
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                foreach (DataRow linha in ((DataTable)DataSource).Rows)
                {
                    // String equality here is exact and case-sensitive: "Mayor" returns 1 from the
                    // Spanish table, but "mayor" matches no row.
                    if (linha["nome"].Equals(formattedValue))
                    {
                        return linha["codigo"];
                    }
                }
                // Text that matches no name goes to the base parse.
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            /// <summary>
            /// Makes the editor open on the cell's own code rather than on the first entry of the
            /// list.
            /// </summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                // The base call runs first and sets up the editor with its own selection; the line
                // below then overrides that selection.
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                // EditingControl is the grid's shared editor. The cast gives null if it is not a
                // ComboBox, and then the base selection stays.
                ComboBox combo = DataGridView.EditingControl as ComboBox;
                if (combo != null)
                {
                    // SelectedValue is matched against the ValueMember, so the stored Int32 code
                    // selects the row with the same codigo.
                    combo.SelectedValue = GetValue(rowIndex);
                }
            }
        }

        /// <summary>
        /// Builds the buzzer grid's two columns: a read-only alarm name and one check column
        /// holding each alarm's buzzer flag. A second call would add another pair of columns.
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
           
            dataGridViewBuzina.Columns[0].Width = 200;
            // Read-only and not sortable, for the same reason as in the relay grid: rows are
            // filled and read back by position.
            dataGridViewBuzina.Columns[0].ReadOnly = true;
            dataGridViewBuzina.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridViewBuzina.Columns[1].Width = 60;

            //cor da linha 
            dataGridViewBuzina.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;         

            // A language value of 3 leaves both headers unset.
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
