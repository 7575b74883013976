/*
 * Drives the Alarmes form through the main menu against Programa.Unidade. Each test reads a tab's
 * grid or controls as loaded from the unit, changes them, clicks that tab's Apply and checks the
 * bytes the unit stored in ConfigUS or ConfigRelay. It then closes and reopens the form to see the
 * same values come back on the unit's next read. The helpers find controls by name and run every
 * control access through Programa.Na_UI. Aplica's wait on Var_Global.InOUTcontrol comes before any
 * byte check, since the block reaches the unit only when the loop sends it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Power_Control.Testes
{
    /// <summary>
    /// Config_alm (Configuração / Alarmes): each tab shows the unit's values, and after login its
    /// Apply sends the change, which the unit keeps and the form shows again when reopened.
    /// </summary>
    public class ConfigAlmTestes
    {
        /// <summary>
        /// Opens the form by its menu path and returns the instance Programa.Tela finds for the
        /// type; every reopen in these tests follows a Fecha.
        /// </summary>
        private static Config_alm Abre()
        {
            Programa.Menu("Configuração", "Alarmes");
            return Programa.Tela<Config_alm>();
        }

        /// <summary>
        /// Waits until Programa.Abertas reports a single form, so the close has finished before a
        /// test reopens the form.
        /// </summary>
        private static void Fecha(Form tela)
        {
            Programa.Na_UI(() => tela.Close());
            Programa.Espera(() => Programa.Abertas().Length == 1);
        }

        /// <summary>
        /// Returns the cell's raw Value, not its shown text. That is a bool in check columns, the
        /// stored number (0 or 1) in the severity grid, and null in a row that has no name.
        /// </summary>
        private static object Celula(Form tela, string grade, int linha, int coluna)
        {
            DataGridView g = Programa.Controle<DataGridView>(tela, grade);
            return Programa.Na_UI(() => g.Rows[linha].Cells[coluna].Value);
        }

        /// <summary>
        /// Writes the value straight into the cell without entering edit mode; the severity tests
        /// use Escolhe instead, because that column is a combo.
        /// </summary>
        private static void Muda(Form tela, string grade, int linha, int coluna, object valor)
        {
            DataGridView g = Programa.Controle<DataGridView>(tela, grade);
            Programa.Na_UI(() => g.Rows[linha].Cells[coluna].Value = valor);
        }

        /// <summary>
        /// Brings a tab to the front, as a user does before using its controls.
        /// </summary>
        private static void Aba(Form tela, string aba)
        {
            TabControl abas = Programa.Controle<TabControl>(tela, "tabControlAlm");
            // Controls.Find searches nested controls by name; with no match the [0] index throws,
            // so a wrong page name fails here and not later.
            Programa.Na_UI(() => abas.SelectedTab = (TabPage)tela.Controls.Find(aba, true)[0]);
        }

        /// <summary>
        /// Clicks the tab's Apply, closes its message and waits for the loop to send the block.
        /// </summary>
        private static string Aplica(Form tela, string botao)
        {
            // Mensagem returns the text of the shown message; this file's tests ignore the
            // returned text.
            Programa.Clica(tela, botao);
            string texto = Programa.Mensagem();
            // InOUTcontrol back at 0 is taken as the end of the send; a unit byte read before that
            // may still hold the old block.
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            return texto;
        }

        [Fact]
        public void Reles_mostra_a_matriz_da_unidade_trava_ate_o_login_e_grava()
        {
            Programa.Inicia();
            Config_alm tela = Abre();
            // The unit's relay block: Falha AC (row 0) on RL1 only.
            Assert.Equal(true, Celula(tela, "dataGridViewReles", 0, 1));
            // Row 0 is ticked in column 1 (RL1) and not in column 2 (RL2): columns 1 to 9 stand
            // for RL1 to RL9, as the row 4 and row 39 edits below also assume.
            Assert.Equal(false, Celula(tela, "dataGridViewReles", 0, 2));
            // Forty alarm rows, against 34 in the severity grid and 38 in the buzzer grid.
            Assert.Equal(40, Programa.Na_UI(() => Programa.Controle<DataGridView>(tela, "dataGridViewReles").Rows.Count));
            Programa.Espera(() => !Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_reles").Enabled));

            // A click on the form asks for the password.
            Programa.Login("1234", tela);
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_reles").Enabled));

            Muda(tela, "dataGridViewReles", 0, 1, false);
            Muda(tela, "dataGridViewReles", 4, 3, true);   // LVD1 on RL3
            Muda(tela, "dataGridViewReles", 39, 9, true);  // Falha Sensor Temp on RL9
            Aplica(tela, "buttonApl_reles");
            // The asserts put six bytes per relay from byte 2: RL1 at 2, RL3 at 2+12 and RL9 at
            // 2+48. Byte 2 drops to 0 once Falha AC leaves RL1, and the other two gain 0x80 in the
            // byte that holds their row.
            Assert.Equal(0x00, Programa.Unidade.ConfigRelay[2]);
            Assert.Equal(0x80, Programa.Unidade.ConfigRelay[2 + 12]);
            Assert.Equal(0x80, Programa.Unidade.ConfigRelay[2 + 48 + 3]);
            Fecha(tela);

            // The unit keeps a 0x32 write in the same array that a 0x13 read returns (Config[2]),
            // so the reopened grid shows the new matrix.
            tela = Abre();
            Assert.Equal(false, Celula(tela, "dataGridViewReles", 0, 1));
            Assert.Equal(true, Celula(tela, "dataGridViewReles", 4, 3));
            // RL2 stays clear for row 4: only the ticked relay took the row.
            Assert.Equal(false, Celula(tela, "dataGridViewReles", 4, 2));
            Assert.Equal(true, Celula(tela, "dataGridViewReles", 39, 9));
            Fecha(tela);
        }

        /// <summary>
        /// Chooses a severity as a user does: the cell becomes current (the grid edits on enter, so
        /// its combo opens), the item shown as nome is picked, and a click on the row's name leaves
        /// the cell.
        /// </summary>
        private static void Escolhe(DataGridView g, int linha, string nome)
        {
            Programa.Na_UI(() =>
            {
                // EditingControl is null when no cell is in edit mode, so the cast on the next
                // line fails if the grid stops editing on enter.
                g.CurrentCell = g.Rows[linha].Cells[1];
                ComboBox combo = (ComboBox)g.EditingControl;
                // FindStringExact returns -1 for a name that is not in the list, which leaves the
                // combo with no item selected.
                combo.SelectedIndex = combo.FindStringExact(nome);
                g.CurrentCell = g.Rows[linha].Cells[0];
            });
        }

        [Fact]
        public void Severidades_mostram_a_unidade_e_gravam_nas_linhas_certas()
        {
            Programa.Inicia();
            Programa.Login();
            Config_alm tela = Abre();
            // ConfigUS[28] = 0x01: only Falha AC is Major.
            Aba(tela, "tabPageSever");
            DataGridView g = Programa.Controle<DataGridView>(tela, "dataGridViewSeveri");
            // FormattedValue gives the shown text, while Celula further down reads the number
            // behind it.
            Assert.Equal("Major", Programa.Na_UI(() => g.Rows[0].Cells[1].FormattedValue));
            Assert.Equal("Minor", Programa.Na_UI(() => g.Rows[4].Cells[1].FormattedValue));
            Assert.Equal(34, Programa.Na_UI(() => g.Rows.Count));

            Escolhe(g, 4, "Major");   // LVD1
            Escolhe(g, 0, "Minor");   // Falha AC
            Escolhe(g, 32, "Major");  // Falha USCC
            Aplica(tela, "buttonApl_sever");
            // In the starting image [28] was 0x01. The Falha AC bit is now gone and two single
            // bits are set, one for each row made Major, while [27], [30] and [31] stay 0.
            Assert.Equal(new byte[] { 0x00, 0x80, 0x20, 0x00, 0x00 }, Programa.Unidade.ConfigUS.Skip(27).Take(5).ToArray());
            Fecha(tela);

            tela = Abre();
            g = Programa.Controle<DataGridView>(tela, "dataGridViewSeveri");
            // Row 33 sits next to row 32 and stays Minor, so the change reached only the chosen
            // row.
            Assert.Equal(new object[] { "Minor", "Major", "Major", "Minor" },
                Programa.Na_UI(() => new[] { 0, 4, 32, 33 }.Select(l => g.Rows[l].Cells[1].FormattedValue).ToArray()));
            // Behind the text, Major is stored as 1 and Minor as 0.
            Assert.Equal(1, Celula(tela, "dataGridViewSeveri", 4, 1));
            Assert.Equal(0, Celula(tela, "dataGridViewSeveri", 0, 1));
            Fecha(tela);
        }

        [Fact]
        public void Reservas_mostram_nomes_e_tipos_filtram_o_nome_e_gravam()
        {
            Programa.Inicia();
            Programa.Login();
            Config_alm tela = Abre();
            Aba(tela, "tabPageReser");
            TextBox res2 = Programa.Controle<TextBox>(tela, "textBoxRes2");
            // Names are ten-character fields padded with spaces: "Reserva 2" is nine characters
            // plus one space.
            Assert.Equal("Reserva 2 ", Programa.Na_UI(() => res2.Text));
            Assert.Equal("Reserva 8 ", Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxRes8").Text));
            Assert.True(Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxRes8").Visible));
            // Grid row 10 carries the second spare input's name, padding included.
            Assert.Equal("Reserva 2 ", Celula(tela, "dataGridViewReles", 10, 0));
            Assert.Equal(0, Programa.Na_UI(() => Programa.Controle<ComboBox>(tela, "comboBoxTp_ent_res3").SelectedIndex));

            // A control character typed into the name is removed when the key comes up.
            Programa.Na_UI(() => res2.Text = "Por\u0007ta");
            // OnKeyUp is protected, so it is invoked by reflection to raise KeyUp as a released
            // key would; U+0007 is the control character that must disappear.
            Programa.Na_UI(() => typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(res2, new object[] { new KeyEventArgs(Keys.A) }));
            Assert.Equal("Porta", Programa.Na_UI(() => res2.Text));
            Programa.Na_UI(() => Programa.Controle<ComboBox>(tela, "comboBoxTp_ent_res3").SelectedIndex = 1);
            Aplica(tela, "buttonApl_reser");
            // Only reserve 3's type moved off index 0, and byte 2 then reads 0x04.
            Assert.Equal(0x04, Programa.Unidade.ConfigUS[2]);
            // The grids' spare rows take the new name at once.
            Assert.Equal("Porta", Celula(tela, "dataGridViewReles", 10, 0));
            Assert.Equal("Porta", Celula(tela, "dataGridViewSeveri", 10, 0));
            Assert.Equal("Porta", Celula(tela, "dataGridViewBuzina", 10, 0));
            Fecha(tela);

            tela = Abre();
            Assert.Equal("Porta     ", Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxRes2").Text));
            Assert.Equal("Reserva 7 ", Programa.Na_UI(() => Programa.Controle<TextBox>(tela, "textBoxRes7").Text));
            Assert.Equal(1, Programa.Na_UI(() => Programa.Controle<ComboBox>(tela, "comboBoxTp_ent_res3").SelectedIndex));
            // Reserve 2's type is still at index 0, so renaming it did not change its type.
            Assert.Equal(0, Programa.Na_UI(() => Programa.Controle<ComboBox>(tela, "comboBoxTp_ent_res2").SelectedIndex));
            Fecha(tela);
        }

        [Fact]
        public void Buzina_mostra_a_unidade_e_grava_alarmes_e_tempo()
        {
            Programa.Inicia();
            Programa.Login();
            Config_alm tela = Abre();
            // ConfigUS[46] = 0x01 (Falha AC), [52] = 0 ("Sempre Ligada").
            Aba(tela, "tabPageBuzina");
            Assert.Equal(true, Celula(tela, "dataGridViewBuzina", 0, 1));
            // Row 36 is Falha USCC, which is off in the starting image.
            Assert.Equal(false, Celula(tela, "dataGridViewBuzina", 36, 1));
            ComboBox tempo = Programa.Controle<ComboBox>(tela, "comboBoxTemp_buz");
            Assert.Equal(0, Programa.Na_UI(() => tempo.SelectedIndex));

            Muda(tela, "dataGridViewBuzina", 36, 1, true);  // Falha USCC
            Programa.Na_UI(() => tempo.SelectedItem = "30");
            Aplica(tela, "buttonApl_buz");
            // [46] keeps 0x01 for Falha AC and row 36 lands as 0x20 in [47]. [52] holds the chosen
            // 30 itself, not the combo index, which had been 0 for "Sempre Ligada".
            Assert.Equal(0x01, Programa.Unidade.ConfigUS[46]);
            Assert.Equal(0x20, Programa.Unidade.ConfigUS[47]);
            Assert.Equal(30, Programa.Unidade.ConfigUS[52]);
            Fecha(tela);

            tela = Abre();
            Assert.Equal(true, Celula(tela, "dataGridViewBuzina", 36, 1));
            Assert.Equal(false, Celula(tela, "dataGridViewBuzina", 35, 1));
            // Compares Text, since the item is found from the stored 30.
            Assert.Equal("30", Programa.Na_UI(() => Programa.Controle<ComboBox>(tela, "comboBoxTemp_buz").Text));
            Fecha(tela);
        }

        [Fact]
        public void Gerador_mostra_entrada_e_habilitacao_e_grava()
        {
            Programa.Inicia();
            Programa.Login();
            Config_alm tela = Abre();
            // ConfigUS[25] = 0xC0 (input Res1), [26] = 0x20 (alarm off): the inputs are locked.
            Aba(tela, "tabPageGerador");
            RadioButton res6 = Programa.Controle<RadioButton>(tela, "radioButtonRes6");
            CheckBox habilita = Programa.Controle<CheckBox>(tela, "checkBoxHab_gera");
            Assert.True(Programa.Na_UI(() => Programa.Controle<RadioButton>(tela, "radioButtonRes1").Checked));
            Assert.False(Programa.Na_UI(() => habilita.Checked));
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_Gera").Enabled));
            // With the alarm off the input choices are disabled; checking the box enables them at
            // once, with no wait needed.
            Assert.False(Programa.Na_UI(() => res6.Enabled));

            Programa.Na_UI(() => habilita.Checked = true);
            Assert.True(Programa.Na_UI(() => res6.Enabled));
            Programa.Na_UI(() => res6.Checked = true);
            Aplica(tela, "buttonApl_Gera");
            // [25] keeps its 0xC0 and gains 0x0A with Res6 in place of Res1. [26] gains 0x80 for
            // the enabled alarm and keeps its 0x20.
            Assert.Equal(0xCA, Programa.Unidade.ConfigUS[25]);
            Assert.Equal(0xA0, Programa.Unidade.ConfigUS[26]);
            Fecha(tela);

            tela = Abre();
            Assert.True(Programa.Na_UI(() => Programa.Controle<RadioButton>(tela, "radioButtonRes6").Checked));
            Assert.False(Programa.Na_UI(() => Programa.Controle<RadioButton>(tela, "radioButtonRes1").Checked));
            Assert.True(Programa.Na_UI(() => Programa.Controle<CheckBox>(tela, "checkBoxHab_gera").Checked));
            Fecha(tela);
        }
    

        private static int Linhas(Form tela, string grade)
        {
            return Programa.Na_UI(() => Programa.Controle<DataGridView>(tela, grade).Rows.Count);
        }

        [Fact]
        public void Tabelas_tem_as_linhas_de_cada_modelo_e_idioma()
        {
            Programa.Inicia();
            // Model 22 names no rows 17 to 19: they stay blank and every grid keeps its length.
            Programa.Modelo(22);
            Config_alm tela = Abre();
            Assert.Equal(40, Linhas(tela, "dataGridViewReles"));
            Assert.Equal(34, Linhas(tela, "dataGridViewSeveri"));
            Assert.Equal(38, Linhas(tela, "dataGridViewBuzina"));
            // Null rather than an empty string: the unnamed rows get no value at all.
            Assert.Null(Celula(tela, "dataGridViewBuzina", 17, 0));
            // Row 20 still holds its usual name, so the blank rows do not shift the ones after
            // them.
            Assert.Equal("Temperatura Alta", Celula(tela, "dataGridViewBuzina", 20, 0));
            Fecha(tela);

            // In Spanish, model 25: the UDQ rows, once.
            Programa.Unidade.ConfigUS[26] = Convert.ToByte((Programa.Unidade.ConfigUS[26] & 0xFC) | 1);
            Programa.Modelo(25);
            tela = Abre();
            // Still 38 rows: the UDQ rows fill places from row 17 instead of being added.
            Assert.Equal(38, Linhas(tela, "dataGridViewBuzina"));
            Assert.Equal("Falla UDQ 1", Celula(tela, "dataGridViewBuzina", 17, 0));
            Fecha(tela);
        }
    }
}
