/*
 * Runs the SNMP configuration form end to end against the simulated unit. Each test starts the
 * program, opens the form from the menu and checks what it decoded from the unit's Ethernet block
 * (Config[6]) and community block (Config[7]). It then changes controls on the UI thread, applies,
 * and checks the bytes stored in the unit. Reopening the form shows that the new values come back
 * on a fresh read. Controls stay disabled until Entra logs in, so every write goes through Entra,
 * then Aba for any tab but the first, then Aplica.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Power_Control.Testes
{
    /// <summary>
    /// Config_Snmp through the program: its three tabs (traps, managers, communities) show the
    /// unit's Ethernet / SNMP community blocks and each Apply writes them back.
    /// </summary>
    public class ConfigSnmpTestes
    {
        /// <summary>
        /// Waits for the traps panel to become visible before any assertion reads the form's
        /// controls.
        /// </summary>
        private static Config_Snmp Abre()
        {
            Programa.Menu("Configuração", "SNMP");
            Config_Snmp tela = Programa.Tela<Config_Snmp>();
            Panel traps = Programa.Controle<Panel>(tela, "panelTraps");
            Programa.Espera(() => Programa.Na_UI(() => traps.Visible));
            return tela;
        }

        /// <summary>
        /// Closes the form and waits until it leaves the open-forms list, so the next checks read a
        /// new instance.
        /// </summary>
        private static Config_Snmp Reabre(Config_Snmp tela)
        {
            Programa.Na_UI(() => tela.Close());
            Programa.Espera(() => !Programa.Abertas().Contains(tela));
            return Abre();
        }

        /// <summary>
        /// Logs in and waits for timerAtua to enable the tabs.
        /// </summary>
        private static void Entra(Config_Snmp tela)
        {
            DataGridView grade = Programa.Controle<DataGridView>(tela, "dataGridViewTraps");
            // Waiting first for the grid to be disabled shows that the later enabled state comes
            // from the login, not from a form already unlocked.
            Programa.Espera(() => !Programa.Na_UI(() => grade.Enabled));
            Programa.Login();
            Programa.Espera(() => Programa.Na_UI(() => grade.Enabled));
        }

        /// <summary>
        /// Shows a tab, as a user does before using its controls (a hidden button does not click).
        /// </summary>
        private static void Aba(Config_Snmp tela, string aba)
        {
            TabControl abas = Programa.Controle<TabControl>(tela, "tabControlSNMP");
            TabPage pagina = Programa.Controle<TabPage>(tela, aba);
            Programa.Na_UI(() => abas.SelectedTab = pagina);
        }

        private static void Aplica(Config_Snmp tela, string botao)
        {
            Programa.Clica(tela, botao);
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            // Waits for the exchange flag to return to 0, so the unit's blocks are read only after
            // the write has finished.
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
        }

        private static bool[] Marcados(DataGridView grade)
        {
            // Column 1 holds each row's check box, and Convert.ToBoolean turns a null cell into
            // false, so an unset row counts as unmarked.
            return Programa.Na_UI(() => grade.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToBoolean(r.Cells[1].Value)).ToArray());
        }

        [Fact]
        public void Traps_mostra_a_unidade_e_Aplicar_grava_as_mascaras_e_o_modo()
        {
            Programa.Inicia();
            Config_Snmp tela = Abre();
            DataGridView grade = Programa.Controle<DataGridView>(tela, "dataGridViewTraps");
            NumericUpDown periodo = Programa.Controle<NumericUpDown>(tela, "numericUpDownPeri_traps");
            NumericUpDown numero = Programa.Controle<NumericUpDown>(tela, "numericUpDownNum_traps");
            ComboBox tipo = Programa.Controle<ComboBox>(tela, "comboBoxTp_traps");
            ComboBox envio = Programa.Controle<ComboBox>(tela, "comboBoxEnvi_trap");
            // The unit: only Falha AC (Eth[42] bit 0), 3 traps every 10, "Limitado", "Alarme".
            bool[] marcados = Marcados(grade);
            // One row per bit of five mask bytes: 5 × 8 = 40.
            Assert.Equal(40, marcados.Length);
            Assert.Equal(new[] { 0 }, Enumerable.Range(0, 40).Where(i => marcados[i]));
            // Row 9 shows the first spare-input name, stored in Config[3] padded to 10 characters,
            // so the trailing space is kept.
            Assert.Equal("Reserva 1 ", Programa.Na_UI(() => grade.Rows[9].Cells[0].Value));
            Assert.Equal(10m, Programa.Na_UI(() => periodo.Value));
            Assert.Equal(3m, Programa.Na_UI(() => numero.Value));
            Assert.Equal(0, Programa.Na_UI(() => tipo.SelectedIndex));
            Assert.Equal(0, Programa.Na_UI(() => envio.SelectedIndex));

            Entra(tela);
            // Clearing all and then selecting all checks that both buttons act on every row before
            // single rows are unticked.
            Programa.Clica(tela, "buttonLimp_todos_trap");
            Programa.Espera(() => Marcados(grade).All(m => !m));
            Programa.Clica(tela, "buttonSel_todos_trap");
            Programa.Espera(() => Marcados(grade).All(m => m));
            Programa.Na_UI(() =>
            {
                grade.Rows[0].Cells[1].Value = false;   // Falha AC: Eth[42] 0x01
                grade.Rows[39].Cells[1].Value = false;  // Falha sensor temp: Eth[39] 0x80
                periodo.Value = 30;
                numero.Value = 5;
                envio.SelectedIndex = 1;
                tipo.SelectedIndex = 1;
            });
            // With these combo choices the trap count box becomes disabled, and the reopened form
            // must show it disabled too.
            Assert.False(Programa.Na_UI(() => numero.Enabled));
            Aplica(tela, "buttonApl_traps");
            byte[] eth = Programa.Unidade.Ethernet;
            // Eth[36..43] in order: count 5, period 30, then masks [38..42] with every bit set
            // except [39] bit 7 (0x7F) and [42] bit 0 (0xFE). Byte [43] = 0x31 keeps manager 1's
            // enable bit 0x01 and gains 0x30 from the two combo boxes at index 1.
            Assert.Equal(new byte[] { 5, 30, 0xFF, 0x7F, 0xFF, 0xFF, 0xFE, 0x31 }, eth.Skip(36).Take(8).ToArray());

            tela = Reabre(tela);
            grade = Programa.Controle<DataGridView>(tela, "dataGridViewTraps");
            marcados = Marcados(grade);
            // Only the two unticked rows, 0 and 39, come back unmarked, so the mask bytes decode
            // to the rows they were written from.
            Assert.Equal(new[] { 0, 39 }, Enumerable.Range(0, 40).Where(i => !marcados[i]));
            Assert.Equal(30m, Programa.Na_UI(() => Programa.Controle<NumericUpDown>(tela, "numericUpDownPeri_traps").Value));
            Assert.Equal(1, Programa.Na_UI(() => Programa.Controle<ComboBox>(tela, "comboBoxTp_traps").SelectedIndex));
            Assert.Equal(1, Programa.Na_UI(() => Programa.Controle<ComboBox>(tela, "comboBoxEnvi_trap").SelectedIndex));
            Assert.False(Programa.Na_UI(() => Programa.Controle<NumericUpDown>(tela, "numericUpDownNum_traps").Enabled));
        }

        /// <summary>
        /// Reads the four octet boxes of one manager, named IP1_ManN to IP4_ManN.
        /// </summary>
        private static string[] IP(Config_Snmp tela, int manager)
        {
            return Enumerable.Range(1, 4).Select(o => Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "IP" + o + "_Man" + manager).Text)).ToArray();
        }

        /// <summary>
        /// Sets each box on the UI thread; octetos must hold at least four strings.
        /// </summary>
        private static void Escreve_IP(Config_Snmp tela, int manager, params string[] octetos)
        {
            for (int o = 1; o <= 4; o++)
            {
                TextBox caixa = Programa.Controle<TextBox>(tela, "IP" + o + "_Man" + manager);
                Programa.Na_UI(() => caixa.Text = octetos[o - 1]);
            }
        }

        [Fact]
        public void Managers_mostra_os_enderecos_e_Aplicar_grava_enderecos_e_habilitacao()
        {
            Programa.Inicia();
            Config_Snmp tela = Abre();
            CheckBox hab1 = Programa.Controle<CheckBox>(tela, "checkBoxHab_mana_1");
            CheckBox hab2 = Programa.Controle<CheckBox>(tela, "checkBoxHab_mana_2");
            TextBox ip1_man2 = Programa.Controle<TextBox>(tela, "IP1_Man2");
            Assert.Equal(new[] { "127", "0", "0", "1" }, IP(tela, 1));
            Assert.Equal(new[] { "0", "0", "0", "0" }, IP(tela, 2));
            Assert.True(Programa.Na_UI(() => hab1.Checked));
            Assert.False(Programa.Na_UI(() => hab2.Checked));
            Assert.False(Programa.Na_UI(() => ip1_man2.Enabled));

            Entra(tela);
            Aba(tela, "tabPageManager");
            Programa.Na_UI(() => hab2.Checked = true);
            // Ticking manager 2's box enables its octet boxes, which must happen before they can
            // be written.
            Assert.True(Programa.Na_UI(() => ip1_man2.Enabled));
            Escreve_IP(tela, 2, "127", "0", "0", "2");
            Escreve_IP(tela, 1, "127", "0", "0", "3");
            Programa.Na_UI(() => hab1.Checked = false);
            Aplica(tela, "buttonApl_snmp_mana");
            byte[] eth = Programa.Unidade.Ethernet;
            // Manager 1 goes to [14..17] and manager 2 to [18..21], while [22..25] stays all zero.
            Assert.Equal(new byte[] { 127, 0, 0, 3, 127, 0, 0, 2, 0, 0, 0, 0 }, eth.Skip(14).Take(12).ToArray());
            // Eth[43] goes from 0x01 to 0x02: manager 1's bit 0 is cleared and manager 2's bit 1
            // is set. No 0x30 bits appear because the unit's block held none.
            Assert.Equal(0x02, eth[43]);

            tela = Reabre(tela);
            Assert.Equal(new[] { "127", "0", "0", "3" }, IP(tela, 1));
            Assert.Equal(new[] { "127", "0", "0", "2" }, IP(tela, 2));
            Assert.False(Programa.Na_UI(() => Programa.Controle<CheckBox>(tela, "checkBoxHab_mana_1").Checked));
            Assert.True(Programa.Na_UI(() => Programa.Controle<CheckBox>(tela, "checkBoxHab_mana_2").Checked));
            Assert.False(Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "IP1_Man1").Enabled));
        }

        [Fact]
        public void Manager_com_octeto_fora_de_0_a_255_avisa_e_nada_envia()
        {
            Programa.Inicia();
            Config_Snmp tela = Abre();
            Entra(tela);
            Aba(tela, "tabPageManager");
            // Above 255 fails the range check, a negative octet its byte conversion and a letter
            // its number conversion.
            foreach (string octeto in new[] { "256", "-1", "a" })
            {
                Escreve_IP(tela, 1, "10", "0", "0", octeto);
                Programa.Clica(tela, "buttonApl_snmp_mana");
                Assert.Equal(Func_msg.Msg_ErrIP(0), Programa.Mensagem());
                // The pause gives anything the click started time to raise the flag, so the flag
                // wait does not pass before it has changed.
                System.Threading.Thread.Sleep(300);
                Programa.Espera(() => Var_Global.InOUTcontrol == 0);
                // The program's received copy still holds manager 1's last octet, 1, the same
                // value as the unit's Eth[17].
                Assert.Equal(1, Var_Global.Ethernet_IN[17]);
                // Nothing reached the unit, not even the octets before the bad one.
                Assert.Equal(127, Programa.Unidade.Ethernet[14]);
                // No message box stays open after a rejected octet, so each pass starts with no
                // dialog showing.
                Assert.DoesNotContain(Programa.Abertas(), f => f.GetType().Name == "MessageBoxForm");
            }
        }

        [Fact]
        public void Comunidades_mostra_as_da_unidade_e_Aplicar_grava_com_espacos()
        {
            Programa.Inicia();
            Config_Snmp tela = Abre();
            TextBox trap = Programa.Controle<TextBox>(tela, "textBoxTrap");
            TextBox leitura = Programa.Controle<TextBox>(tela, "textBoxRead");
            TextBox escrita = Programa.Controle<TextBox>(tela, "textBoxWrite");
            // Config[7] holds three 16-character communities from byte 2, in the order trap, read,
            // write, each padded with spaces.
            Assert.Equal("public          ", Programa.Na_UI(() => trap.Text));
            Assert.Equal("public          ", Programa.Na_UI(() => leitura.Text));
            Assert.Equal("private         ", Programa.Na_UI(() => escrita.Text));

            Entra(tela);
            Aba(tela, "tabPageComuni");
            Programa.Na_UI(() =>
            {
                trap.Text = "avisos";
                leitura.Text = "leitura";
                escrita.Text = "escrita";
            });
            Aplica(tela, "buttonApl_comun");
            // Each text is padded with spaces to 16 characters before it is sent, so the 48 bytes
            // from byte 2 hold all three.
            Assert.Equal("avisos          leitura         escrita         ", Encoding.ASCII.GetString(Programa.Unidade.Comunidade, 2, 48));

            tela = Reabre(tela);
            Assert.Equal("avisos          ", Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxTrap").Text));
            Assert.Equal("escrita         ", Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxWrite").Text));
        }
    

        [Fact]
        public void Traps_de_um_modelo_sem_linhas_proprias_mantem_as_posicoes()
        {
            Programa.Inicia();
            // Switches the unit to model 22 before the form opens; the initial image is model 20
            // (ConfigUS[44] = 0x14).
            Programa.Modelo(22);
            Config_Snmp tela = Abre();
            DataGridView grade = Programa.Controle<DataGridView>(tela, "dataGridViewTraps");
            Assert.Equal(40, Programa.Na_UI(() => grade.Rows.Count));
            // For this model the grid still has 40 rows and row 20 keeps its name, so each row
            // stays at its usual position.
            Assert.Equal("Temperatura Alta", Programa.Celula(grade, 20, 0));
            Programa.Fecha(tela);
        }
    }
}
