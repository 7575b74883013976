/*
 * Drives the program's memory screens end to end against the simulated unit held by Programa. Each
 * test restarts the program and opens a screen through the main menu. It checks what the screen
 * loaded from the unit, then changes controls on the UI thread and checks the bytes that reach
 * Programa.Unidade.Memoria or ConfigUS. Clicks and anything that may raise a modal box are queued
 * with BeginInvoke, and Programa.Mensagem then closes the box and returns its text for comparison
 * with the expected Func_msg message. Waiting for Var_Global.InOUTcontrol to return to 0 marks
 * that no USB job is pending, and each test ends with only the main window open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace Power_Control.Testes
{
    /// <summary>
    /// The screens that read and write the unit's memory (jobs 58 / 59), opened from the main
    /// window against the simulated unit: Config_acesso, Info_sist, Log_temp_bat, Resul_Tes_bat
    /// with Graf_Bat.
    /// </summary>
    public class MemoriaTelasTestes
    {
        /// <summary>
        /// Reads the Text on the UI thread. Controle takes the first match in the whole control
        /// tree, so a name that matches nothing throws instead of giving an empty string.
        /// </summary>
        private static string Texto(Form tela, string nome)
        {
            return Programa.Na_UI(() => Programa.Controle<Control>(tela, nome).Text);
        }

        /// <summary>
        /// Copies qtd bytes of the simulated unit's memory from endereco on into a new array, so
        /// later writes do not change what was read. Near the end of memory fewer bytes come back,
        /// and the Equal then fails instead of throwing.
        /// </summary>
        private static byte[] Memoria(int endereco, int qtd)
        {
            return Programa.Unidade.Memoria.Skip(endereco).Take(qtd).ToArray();
        }

        /// <summary>
        /// Opens Config_acesso and waits until the cards are on screen.
        /// </summary>
        private static Config_acesso Abre_Acesso()
        {
            Programa.Menu("Configuração", "Acesso");
            Config_acesso tela = Programa.Tela<Config_acesso>(false);
            // Tela is asked only for a visible form, without its enabled-and-idle wait. Readiness
            // here is the interface panel showing and no job pending in InOUTcontrol.
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Panel>(tela, "panelInterface").Visible) && Var_Global.InOUTcontrol == 0);
            return tela;
        }

        [Fact]
        public void Config_acesso_carrega_aplica_interface_e_grava_cartoes_de_cada_trava()
        {
            Programa.Inicia();
            Programa.Login();
            Config_acesso tela = Abre_Acesso();
            // Cards 1 and 2 of locks 1 to 3 come from the fresh simulated unit, and an empty card
            // such as card 10 of lock 3 shows as ten zeros.
            Assert.Equal("0012345678", Texto(tela, "textBoxTR1_Card1"));
            Assert.Equal("1000000002", Texto(tela, "textBoxTR2_Card2"));
            Assert.Equal("2024000002", Texto(tela, "textBoxTR3_Card2"));
            Assert.Equal("0000000000", Texto(tela, "textBoxTR3_Card10"));

            // All control changes run in one Invoke, because WinForms controls must be touched
            // from the thread that created them.
            Programa.Na_UI(() =>
            {
                Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_1").Checked = true;
                Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_2").Checked = true;
                Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_3").Checked = true;
                ComboBox tipo = Programa.Controle<ComboBox>(tela, "comboBoxTp_Interface");
                tipo.SelectedItem = tipo.Items[1];
                Programa.Controle<NumericUpDown>(tela, "numericUpDownAuto_Trava").Value = 30;
            });
            Programa.Clica(tela, "buttonApl_Interface");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            // The write reaches the unit through the USB loop later, so the test waits for
            // configuration byte 42 to change before it checks byte 39. Byte 39 must then hold the
            // 30 typed into the auto-lock box.
            Programa.Espera(() => Programa.Unidade.ConfigUS[42] == 0xE2);
            Assert.Equal(30, Programa.Unidade.ConfigUS[39]);

            string[] botoes = { "buttonApl_Trava_1", "buttonApl_Trava_2", "buttonApl_Trava_3" };
            // Each lock t gets 55t in card 3, a five-byte field at 0x3C00 + 50 * (t - 1) + 10. For
            // t = 2 the check reads 0x3C3C to 0x3C40 and expects 00 00 00 05 52, which is the ten
            // digits 0000000552 at two per byte.
            for (int t = 1; t <= 3; t++)
            {
                Programa.Na_UI(() =>
                {
                    Programa.Controle<TabControl>(tela, "tabControlAcesso").SelectedIndex = t;
                    Programa.Controle<TextBox>(tela, "textBoxTR" + t + "_Card3").Text = "55" + t;
                });
                // Each Apply raises its own confirmation box, which is closed before the next
                // lock's tab is selected.
                Programa.Clica(tela, botoes[t - 1]);
                Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
                Assert.Equal(new byte[] { 0, 0, 0, 0x05, Convert.ToByte(0x50 + t) }, Memoria(0x3C00 + (50 * (t - 1)) + 10, 5));
            }
            // Card 2 of lock 2 sits at 0x3C00 + 50 + 5 = 0x3C37 and must still hold 10 00 00 00
            // 02, the 1000000002 shown at load. This proves that writing card 3 left its neighbour
            // alone.
            Assert.Equal(new byte[] { 0x10, 0, 0, 0, 0x02 }, Memoria(0x3C37, 5));

            Programa.Fecha(tela);
            // Reopening reads everything back from the unit, so the boxes show the typed cards
            // padded to ten digits and the lock 3 option is still checked.
            tela = Abre_Acesso();
            Assert.Equal("0000000551", Texto(tela, "textBoxTR1_Card3"));
            Assert.Equal("0000000552", Texto(tela, "textBoxTR2_Card3"));
            Assert.Equal("0000000553", Texto(tela, "textBoxTR3_Card3"));
            Assert.True(Programa.Na_UI(() => Programa.Controle<CheckBox>(tela, "checkBoxHab_TRA_3").Checked));
            Programa.Fecha(tela);
        }

        /// <summary>
        /// Types text into a box as the keyboard would leave it: the new text, then the key-up
        /// event the box's filter runs on.
        /// </summary>
        private static void Digita(Form tela, string nome, string texto)
        {
            Programa.Na_UI(() =>
            {
                TextBox caixa = Programa.Controle<TextBox>(tela, nome);
                caixa.Text = texto;
                // OnKeyUp is protected, so reflection raises KeyUp on the box after the text is
                // set. The filter then rewrites Text in place.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { new KeyEventArgs(Keys.A) });
            });
        }

        [Fact]
        public void Info_sist_carrega_o_site_e_grava_os_campos_sem_os_caracteres_proibidos()
        {
            Programa.Inicia();
            Programa.Login();
            Programa.Menu("Configuração", "Informações do Sistema");
            Info_sist tela = Programa.Tela<Info_sist>();
            // Loaded fields come back padded with spaces to fixed widths: 30 characters for name
            // and complement, 20 for longitude.
            Assert.Equal("ESTACAO CENTRAL".PadRight(30), Texto(tela, "textBoxInfo_Nome"));
            Assert.Equal("SALA DE ENERGIA - 2 ANDAR".PadRight(30), Texto(tela, "textBoxInf_Comp"));
            Assert.Equal("-46.6559".PadRight(20), Texto(tela, "textBoxLong"));

            // Typing ESTACAO #NORTE! leaves ESTACAO NORTE: the # and ! are dropped, and the rest,
            // spaces included, stays as typed.
            Digita(tela, "textBoxInfo_Nome", "ESTACAO #NORTE!");
            Assert.Equal("ESTACAO NORTE", Texto(tela, "textBoxInfo_Nome"));
            Digita(tela, "textBoxAlt", "900 m");
            Programa.Clica(tela, "buttonApl_Info");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            // The name is stored at 0x3D00 padded to 30 bytes and is followed directly by the next
            // 30-byte field, which must come out unchanged. Reading 60 ASCII bytes checks both at
            // once.
            Assert.Equal("ESTACAO NORTE".PadRight(30) + "AV PAULISTA 1000".PadRight(30), System.Text.Encoding.ASCII.GetString(Memoria(0x3D00, 60)));
            // The space and the m of 900 m pass the filter and are stored, padded to 20 bytes from
            // 0x3D82.
            Assert.Equal("900 m".PadRight(20), System.Text.Encoding.ASCII.GetString(Memoria(0x3D82, 20)));
            Programa.Fecha(tela);
        }

        [Fact]
        public void Log_temp_bat_carrega_verifica_grava_exporta_e_importa_as_faixas()
        {
            Programa.Inicia();
            Programa.Login();
            Programa.Menu("Históricos", "Temperatura de Bateria");
            Log_temp_bat tela = Programa.Tela<Log_temp_bat>();
            DataGridView grade = Programa.Controle<DataGridView>(tela, "dataGridViewLog_temp_bat");
            Assert.Equal(3, Programa.Na_UI(() => grade.Rows.Count));
            Assert.Equal("-10", Programa.Celula(grade, 0, 1));
            Assert.Equal("4", Programa.Celula(grade, 2, 3));
            Assert.Equal("2160", Programa.Celula(grade, 1, 4));
            // Replace makes the check hold whichever decimal separator the culture uses.
            Assert.Equal("382.5", Texto(tela, "textBoxTotal_hor_fat").Replace(',', '.'));

            // Out of range: the cell is refused with its message and blanked.
            Programa.Na_UI(() => grade.Rows[1].Cells[2].Value = "95");
            // Moving the current cell runs the validation, whose message box is modal. Invoke
            // would block until that box closed, so the move is queued and this thread stays free
            // to await the box.
            tela.BeginInvoke(new Action(() => grade.CurrentCell = grade.Rows[2].Cells[1]));
            Assert.Equal(Func_msg.Msg_Temp_Log(0), Programa.Mensagem());
            // The blank is written after the message box returns, so it is awaited.
            Programa.Espera(() => Programa.Celula(grade, 1, 2) == "");
            Programa.Na_UI(() =>
            {
                grade.Rows[1].Cells[2].Value = "35";
                grade.Rows[0].Cells[3].Value = "3";
            });
            // With the refused cell refilled with 35 and row 0 column 3 set to 3, Apply writes the
            // table's first ten bytes at 0x3E00.
            Programa.Clica(tela, "buttonApl_Config_Tab_Log");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Assert.Equal(new byte[] { 3, 0x8A, 0x19, 2, 0x19, 0x23, 4, 0x23, 0x32, 0 }, Memoria(0x3E00, 10));

            // Refresh reads the unit again: its hour counter of band 3 now says 240 h.
            Programa.Unidade.Memoria[0x3E38] = 240;
            Programa.Clica(tela, "buttonAtualiza");
            // The grid is checked only when the form is enabled again and three rows have been
            // rebuilt from the reread.
            Programa.Espera(() => Programa.Na_UI(() => tela.Enabled && grade.Rows.Count == 3));
            Assert.Equal("240", Programa.Celula(grade, 2, 4));
            Assert.Equal("40", Texto(tela, "textBoxTotal_hor_fat"));

            string arquivo = Path.Combine(Path.GetTempPath(), "log_temp_bat_teste.txt");
            // Removes any file from an earlier run, so the import reads only what this export
            // wrote. File.Delete does nothing when the file is absent.
            File.Delete(arquivo);
            Programa.Clica(tela, "buttonExport_tab");
            Programa.Arquivo(arquivo);
            Assert.Equal(Func_msg.Msg_Exp_Arq_PC(0), Programa.Mensagem());
            // Dropping a row shows that the import rebuilds the grid: three rows come back
            // carrying the edited values, such as 3 in row 0 column 3.
            Programa.Na_UI(() => grade.Rows.RemoveAt(0));
            Programa.Clica(tela, "buttonImport_Tab");
            Programa.Arquivo(arquivo);
            Assert.Equal(Func_msg.Msg_Tab_Carr(0), Programa.Mensagem());
            Assert.Equal(3, Programa.Na_UI(() => grade.Rows.Count));
            Assert.Equal("3", Programa.Celula(grade, 0, 3));
            Assert.Equal("35", Programa.Celula(grade, 2, 1));
            File.Delete(arquivo);
            Programa.Fecha(tela);
        }

        [Fact]
        public void Resul_Tes_bat_lista_os_testes_atualiza_e_mostra_o_grafico_do_selecionado()
        {
            Programa.Inicia();
            Programa.Menu("Históricos", "Resultados de Teste de Bateria");
            Resul_Tes_bat tela = Programa.Tela<Resul_Tes_bat>();
            DataGridView grade = Programa.Controle<DataGridView>(tela, "dataGridViewUlt_Res_Tes_Bat");
            Assert.Equal(" ---- Resultado do Teste de Bateria ----", Programa.Na_UI(() => tela.Text));
            Assert.Equal(2, Programa.Na_UI(() => grade.Rows.Count));
            // Texts keep the unit's padding, so the battery name ends in two spaces.
            Assert.Equal("MELVENIA 100Ah  ", Programa.Celula(grade, 0, 0));
            Assert.Equal("08:30h   10/03/2024", Programa.Celula(grade, 0, 1));
            Assert.Equal("04:00h   15/09/2024", Programa.Celula(grade, 1, 2));
            Assert.Equal("Periódico", Programa.Celula(grade, 1, 3));
            Assert.Equal("180", Programa.Celula(grade, 0, 4));
            Assert.Equal("25 A", Programa.Celula(grade, 1, 5));
            Assert.Equal("98 %", Programa.Celula(grade, 0, 6));
            Assert.Equal("50 Ah", Programa.Celula(grade, 1, 7));

            // A third result stored meanwhile shows after a refresh.
            Array.Copy(Programa.Unidade.Memoria, 0x3622, Programa.Unidade.Memoria, 0x3644, 34);
            Programa.Clica(tela, "buttonAtu_Tab");
            Programa.Espera(() => Programa.Na_UI(() => grade.Rows.Count == 3 && tela.Enabled));

            // OnCellClick is protected, so reflection raises it for column 0 of row 1, the
            // 15/09/2024 result. The graph button then plots that result, as the axis title check
            // confirms.
            Programa.Na_UI(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, 1) }));
            Programa.Clica(tela, "buttonGraf_Bat");
            Graf_Bat grafico = Programa.Tela<Graf_Bat>();
            ZedGraphControl controle = Programa.Controle<ZedGraphControl>(grafico, "zedGraphControlGraf_Bat");
            CurveList curvas = Programa.Na_UI(() => controle.GraphPane.CurveList);
            Assert.Equal(new[] { "Tensão (V)", "Corrente (A)", "Temperatura (ºC)" }, curvas.Select(c => c.Label.Text));
            Assert.All(curvas, c => Assert.Equal(9, c.Points.Count));
            Assert.Equal(51.2, curvas[0].Points[0].Y, 3);
            Assert.Equal(120, curvas[1].Points[8].X);
            Assert.Equal(24, curvas[2].Points[8].Y);
            Assert.Contains("15/09/2024", Programa.Na_UI(() => controle.GraphPane.XAxis.Title.Text));
            Programa.Na_UI(() => grafico.Close());

            // The third result has no log in the unit (page 0x42 erased).
            Programa.Espera(() => Programa.Abertas().Length == 2);
            Programa.Na_UI(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, 2) }));
            Programa.Clica(tela, "buttonGraf_Bat");
            Assert.Equal(Func_msg.Msg_Nenhum_Param(0), Programa.Mensagem());
            Programa.Fecha(tela);
        }

        [Fact]
        public void Resul_Tes_bat_sem_teste_guardado_avisa_e_fecha()
        {
            Programa.Inicia();
            // Filling 0x3600 to 0x37FF with 0xFF leaves no stored result, so the screen shows its
            // message and closes itself.
            for (int i = 0x3600; i < 0x3800; i++)
            {
                Programa.Unidade.Memoria[i] = 0xFF;
            }
            Programa.Menu("Históricos", "Resultados de Teste de Bateria");
            Assert.Equal(Func_msg.Msg_Nenhum_Param(0), Programa.Mensagem());
            Programa.Espera(() => Programa.Abertas().Length == 1);
        }

        [Fact]
        public void Sem_unidade_as_telas_de_memoria_avisam_e_fecham()
        {
            // Starts with no simulated unit, so UnidadeUSCC.Atual is null and every memory screen
            // fails its read.
            Programa.Inicia(com_unidade: false);
            string[][] telas = { new[] { "Configuração", "Informações do Sistema" }, new[] { "Históricos", "Temperatura de Bateria" }, new[] { "Históricos", "Resultados de Teste de Bateria" } };
            foreach (string[] tela in telas)
            {
                Programa.Menu(tela);
                // The expected text is built from the low two bits of byte 26 of the program's
                // configuration report, read when the assertion runs.
                Assert.Equal(Func_msg.Msg_Config_Erro(Var_Global.INreportConfigUS[26] & 0x03), Programa.Mensagem());
                Programa.Espera(() => Programa.Abertas().Length == 1);
            }
        }
    

        [Fact]
        public void Config_acesso_com_atraso_zero_na_unidade_carrega_com_o_minimo()
        {
            Programa.Inicia();
            // Sets the unit's auto-lock delay byte to 0 and queues job 17, which makes the program
            // read the configuration again. The wait ends when the job queue is idle and the
            // program's copy also holds 0.
            Programa.Unidade.ConfigUS[39] = 0;
            Programa.Na_UI(() => Var_Global.InOUTcontrol = 17);
            Programa.Espera(() => (Var_Global.InOUTcontrol == 0) && (Var_Global.INreportConfigUS[39] == 0));
            Config_acesso tela = Abre_Acesso();
            // A zero delay from the unit loads into the control as 5, while the cards load as
            // usual.
            Assert.Equal(5m, Programa.Valor(tela, "numericUpDownAuto_Trava"));
            Assert.Equal("0012345678", Texto(tela, "textBoxTR1_Card1"));
            Programa.Fecha(tela);
        }
    }
}
