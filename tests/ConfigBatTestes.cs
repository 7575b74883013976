/*
 * Tests Config_bat and its battery table against Programa.Unidade. The form tests log in through
 * Abre and check values loaded from ConfigBat. They then either set new values, apply everything
 * and decode the stored bytes, or break one rule at a time and check the message and an unchanged
 * block. The table tests open Tabela_bat from the form's test tab under pt-BR and edit, export and
 * import rows. They read what the unit wrote into Memoria: the default table from 0x3400 and the
 * configurable one from 0x3500, each with rows from offset 0x12 as pairs of two-byte values.
 * Fecha_Tudo ends each table test so its culture setting does not carry over.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Power_Control.Testes
{
    /// <summary>
    /// Config_bat (all tabs) and the battery table it opens, Tabela_bat, against the simulated
    /// unit.
    /// </summary>
    public class ConfigBatTestes
    {
        private static Config_bat Abre()
        {
            Programa.Inicia();
            Programa.Login();
            Programa.Menu("Configuração", "Baterias");
            Config_bat tela = Programa.Tela<Config_bat>();
            // Returns only once the apply-all button is enabled, so every test starts from a form
            // that can send.
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_tudo").Enabled));
            return tela;
        }

        [Fact]
        public void Baterias_carrega_todas_as_abas_e_aplica_tudo()
        {
            Config_bat tela = Abre();
            Assert.Equal(42.0m, Programa.Valor(tela, "numericUpDownTens_desc_1"));
            Assert.Equal(47.0m, Programa.Valor(tela, "numericUpDownTens_ret2"));
            Assert.Equal(200m, Programa.Valor(tela, "numericUpDownCap_banc"));
            Assert.Equal(50m, Programa.Valor(tela, "numericUpDownCor_lim_ger"));
            Assert.Equal(56.4m, Programa.Valor(tela, "numericUpDownTens_max_ct"));
            Assert.Equal(-46.0m, Programa.Valor(tela, "numericUpDownTen_Final"));
            Assert.Equal(180m, Programa.Valor(tela, "numericUpDownDura_Max"));
            Assert.Equal(3.0m, Programa.Valor(tela, "numericUpDownAlr_del_alt"));
            Assert.Equal(10m, Programa.Valor(tela, "numericUpDownDelta_cor"));
            Assert.Equal(1m, Programa.Valor(tela, "numericUpDownQtd_Shunt"));
            Programa.Valor(tela, "numericUpDownTens_desc_1", 41.5m);
            Programa.Valor(tela, "numericUpDownCap_banc", 300m);
            Programa.Valor(tela, "numericUpDownDura_Max", 300m);
            Programa.Valor(tela, "numericUpDownTen_Final", -48.0m);
            Programa.Clica(tela, "buttonApl_tudo");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            byte[] bat = Programa.Unidade.ConfigBat;
            // Voltages are tenths in two bytes, high byte first: 41.5 V becomes 415 = 1*256 + 159
            // in [15..16]. The capacity is whole units in [8..9].
            Assert.Equal(415, (bat[15] * 256) + bat[16]);
            Assert.Equal(300, (bat[8] * 256) + bat[9]);
            // The duration spans the top three bits of [33] and all of [40], and reads 299 for the
            // 300 set on the form: 1*256 + 43.
            Assert.Equal(299, ((bat[33] >> 5) * 256) + bat[40]);
            // The final voltage drops its sign and keeps 480 in the low two bits of [38] and in
            // [39]: 1*256 + 224.
            Assert.Equal(480, ((bat[38] & 3) * 256) + bat[39]);
            Assert.Equal(0x70, bat[7]);
            Assert.Equal(0x01, bat[22]);
            Programa.Fecha(tela);
        }

        [Fact]
        public void Baterias_recusa_religamento_CT_e_simetria_fora_de_ordem_sem_enviar()
        {
            Config_bat tela = Abre();
            // Cloned, so the comparison at the end sees the block as it was before any click.
            byte[] antes = (byte[])Programa.Unidade.ConfigBat.Clone();
            Programa.Valor(tela, "numericUpDownTens_ret1", 42.0m);
            Programa.Clica(tela, "buttonApl_tudo");
            // A reconnect of 42.0 V equals the loaded disconnect of 42.0 V, and the form refuses
            // it.
            Assert.Equal(Func_msg.Msg_LVD(0), Programa.Mensagem());
            Programa.Valor(tela, "numericUpDownTens_ret1", 48.0m);
            // Once the reconnect is fixed, a CT minimum equal to the maximum (54.0 V) is the next
            // rule the click stops at; each click reports the first rule still broken.
            Programa.Valor(tela, "numericUpDownTens_min_ct", 54.0m);
            Programa.Valor(tela, "numericUpDownTens_max_ct", 54.0m);
            Programa.Clica(tela, "buttonApl_tudo");
            Assert.Equal(Func_msg.Msg_Vl_CT(0), Programa.Mensagem());
            Programa.Valor(tela, "numericUpDownTens_max_ct", 56.4m);
            Programa.Valor(tela, "numericUpDownAlr_del_alt", 1.0m);
            Programa.Clica(tela, "buttonApl_tudo");
            Assert.Equal(Func_msg.Msg_Vl_Del_sime(0), Programa.Mensagem());
            // No send started and every byte is unchanged, so none of the three refusals let the
            // block reach the unit.
            Assert.Equal(0, Var_Global.InOUTcontrol);
            Assert.Equal(antes, Programa.Unidade.ConfigBat);
            Programa.Fecha(tela);
        }
    
        /// <summary>
        /// Opens Tabela_bat as a user does: Config_bat, test type "Completo", Teste tab, table
        /// button. The UI thread runs in pt-BR (decimal comma), as the program's users do.
        /// </summary>
        private static Tabela_bat Abre_Tabela(bool padrao_apagada = false)
        {
            Config_bat config = Abre();
            // With padrao_apagada, the 0x100 bytes from 0x3400 (the default table's area) are set
            // to 0xFF, as in erased memory.
            for (int i = 0; padrao_apagada && (i < 0x100); i++)
            {
                Programa.Unidade.Memoria[0x3400 + i] = 0xFF;
            }
            // This default culture outlasts the test; Fecha_Tudo sets it back to null.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pt-BR");
            Programa.Na_UI(() => Programa.Controle<ComboBox>(config, "comboBoxTp_tes_bat").SelectedIndex = 1);
            Aba(config, "tabControlBat", 4);
            Programa.Clica(config, "buttonEdit_Tb_Bat");
            return Programa.Tela<Tabela_bat>();
        }

        private static void Aba(Form tela, string abas, int indice)
        {
            TabControl controle = Programa.Controle<TabControl>(tela, abas);
            Programa.Na_UI(() => controle.SelectedIndex = indice);
        }

        private static string Linhas(Form tela, string grade)
        {
            DataGridView g = Programa.Controle<DataGridView>(tela, grade);
            // Joins column 1 and column 2 of each row with "/" and the rows with ";". Under pt-BR
            // a fraction shows with a comma, as in "300/10,5".
            return Programa.Na_UI(() => string.Join(";", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "/" + r.Cells[2].Value)));
        }

        private static void Celula(Form tela, int linha, int coluna, string valor)
        {
            DataGridView g = Programa.Controle<DataGridView>(tela, "dataGridViewTab_Bat_Conf");
            Programa.Na_UI(() => g.Rows[linha].Cells[coluna].Value = valor);
        }

        private static void Fecha_Tudo()
        {
            CultureInfo.DefaultThreadCurrentCulture = null;
            // Calls Programa.Inicia, which every test also calls first.
            Programa.Inicia();
        }

        [Fact]
        public void Tabela_carrega_as_duas_confere_faixas_e_grava_a_configuravel()
        {
            Tabela_bat tela = Abre_Tabela();
            // The default table loads eight rows and the configurable one four. Column 1 is
            // checked by the Temp message and column 2 by the Corr message below.
            Assert.Equal("10/120;30/62;60/38;120/22;180/16;300/10,5;480/7;600/5,8", Linhas(tela, "dataGridViewTab_Bat_Pad"));
            Assert.Equal("30/90;60/55;180/24;300/16", Linhas(tela, "dataGridViewTab_Bat_Conf"));
            Aba(tela, "tabControlTab_Bat", 1);
            // 20000 in the first column is out of range and yields three messages in turn: the
            // column's own, then blank value, then table error.
            Celula(tela, 0, 1, "20000");
            Programa.Clica(tela, "buttonApl_Config_Tab");
            Assert.Equal(Func_msg.Msg_Temp_Tab_Bat(0), Programa.Mensagem());
            Assert.Equal(Func_msg.Msg_Valor_Branco(0), Programa.Mensagem());
            Assert.Equal(Func_msg.Msg_Tab_Erro(0), Programa.Mensagem());
            // Too many digits for an int: the same refusal, not an overflow.
            Celula(tela, 0, 1, "99999999999");
            Programa.Clica(tela, "buttonApl_Config_Tab");
            Assert.Equal(Func_msg.Msg_Temp_Tab_Bat(0), Programa.Mensagem());
            Assert.Equal(Func_msg.Msg_Valor_Branco(0), Programa.Mensagem());
            Assert.Equal(Func_msg.Msg_Tab_Erro(0), Programa.Mensagem());
            Celula(tela, 0, 1, "45");
            // 45 now fits, and 6600 in row 1's second column trips that column's check with the
            // same three-message sequence.
            Celula(tela, 1, 2, "6600");
            Programa.Clica(tela, "buttonApl_Config_Tab");
            Assert.Equal(Func_msg.Msg_Corr_Tab_Bat(0), Programa.Mensagem());
            Assert.Equal(Func_msg.Msg_Valor_Branco(0), Programa.Mensagem());
            Assert.Equal(Func_msg.Msg_Tab_Erro(0), Programa.Mensagem());
            // Written with a decimal comma, as a pt-BR user types 12.5.
            Celula(tela, 1, 2, "12,5");
            DataGridView g = Programa.Controle<DataGridView>(tela, "dataGridViewTab_Bat_Conf");
            MethodInfo clique = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Raises CellClick on column 1, row 3 (the 300/16 row) through the protected
            // OnCellClick, so the remove button takes that row.
            Programa.Na_UI(() => clique.Invoke(g, new object[] { new DataGridViewCellEventArgs(1, 3) }));
            Programa.Clica(tela, "buttonRem_linha");
            Programa.Clica(tela, "buttonApl_Config_Tab");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            byte[] m = Programa.Unidade.Memoria;
            // Big-endian pairs from 0x3512, the second value in tenths: 0x002D = 45 and 0x0384 =
            // 900 for 90, then 0x007D = 125 for 12,5, up to 0x00F0 = 240 for 24. The pair 00 00
            // ends the three rows.
            Assert.Equal("00 2D 03 84 00 3C 00 7D 00 B4 00 F0 00 00", BitConverter.ToString(m, 0x3512, 14).Replace('-', ' '));
            Programa.Fecha(tela);
            Programa.Clica(Programa.Tela<Config_bat>(false), "buttonEdit_Tb_Bat");
            tela = Programa.Tela<Tabela_bat>();
            // The reopened table shows the three rows as stored, with 12,5 back from 125.
            Assert.Equal("45/90;60/12,5;180/24", Linhas(tela, "dataGridViewTab_Bat_Conf"));
            Fecha_Tudo();
        }
    
        [Fact]
        public void Tabela_exporta_importa_e_grava_a_padrao_quando_a_da_unidade_esta_apagada()
        {
            // A new Guid in "N" form gives the temporary file a unique name.
            string arquivo = Path.Combine(Path.GetTempPath(), "tabela_" + Guid.NewGuid().ToString("N") + ".txt");
            Tabela_bat tela = Abre_Tabela(padrao_apagada: true);
            // With the unit's area erased, the default grid shows 58 rows instead of the eight
            // loaded from the unit in the other test.
            Assert.Equal(58, Programa.Na_UI(() => Programa.Controle<DataGridView>(tela, "dataGridViewTab_Bat_Pad").RowCount));
            Aba(tela, "tabControlTab_Bat", 1);
            Programa.Clica(tela, "buttonExport_tab");
            Programa.Arquivo(arquivo);
            Assert.Equal(Func_msg.Msg_Exp_Arq_PC(0), Programa.Mensagem());
            // Removing row 0 first shows that the import replaces the grid's rows.
            Programa.Na_UI(() => Programa.Controle<DataGridView>(tela, "dataGridViewTab_Bat_Conf").Rows.RemoveAt(0));
            Programa.Clica(tela, "buttonImport_Tab");
            Programa.Arquivo(arquivo);
            Assert.Equal(Func_msg.Msg_Tab_Carr(0), Programa.Mensagem());
            Assert.Equal("30/90;60/55;180/24;300/16", Linhas(tela, "dataGridViewTab_Bat_Conf"));
            Aba(tela, "tabControlTab_Bat", 0);
            Programa.Clica(tela, "buttonImport_Tab_melvenia");
            Programa.Arquivo(arquivo);
            Assert.Equal(Func_msg.Msg_Tab_Carr(0), Programa.Mensagem());
            Assert.Equal("30/90;60/55;180/24;300/16", Linhas(tela, "dataGridViewTab_Bat_Pad"));
            Programa.Clica(tela, "buttonApl_Tab_Melvenia");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            byte[] m = Programa.Unidade.Memoria;
            // The 16 bytes at 0x3400 hold the table's name, ahead of its rows at 0x3412.
            Assert.Equal("CONFIG 48V 150Ah", System.Text.Encoding.ASCII.GetString(m, 0x3400, 16));
            // 30/90 is stored as 0x001E and 0x0384 (900), 60/55 as 0x003C and 0x0226 (550), 180/24
            // as 0x00B4 and 0x00F0, and 300/16 as 0x012C and 0x00A0. 00 00 follows the fourth row.
            Assert.Equal("00 1E 03 84 00 3C 02 26 00 B4 00 F0 01 2C 00 A0 00 00", BitConverter.ToString(m, 0x3412, 18).Replace('-', ' '));
            File.Delete(arquivo);
            Fecha_Tudo();
        }
    

        [Fact]
        public void Baterias_com_valor_fora_da_faixa_avisa_uma_vez_so()
        {
            Programa.Inicia();
            // ConfigBat[10]: the recharge percentage, 30 to 180.
            Programa.Unidade.ConfigBat[10] = 0;
            Programa.Na_UI(() => Var_Global.InOUTcontrol = 18);
            // Holds until the loop is back at 0 and the program's own copy, INreportConfigBat,
            // shows the 0 written into the unit.
            Programa.Espera(() => (Var_Global.InOUTcontrol == 0) && (Var_Global.INreportConfigBat[10] == 0));
            Programa.Menu("Configuração", "Baterias");
            // The first Mensagem takes the out-of-range warning. The second must time out after
            // 1500 ms, so opening the form warns only once.
            Programa.Mensagem();
            Assert.Throws<TimeoutException>(() => Programa.Mensagem(ms: 1500));
        }
    }
}
