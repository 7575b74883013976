/*
 * Checks the status and test screens against the simulated unit. A test restarts the program and
 * may change the unit's alarm, configuration or model fields, waiting for the copies in Var_Global
 * to follow. It then opens a screen through Abre. From there it checks pictures, grid cells and
 * colours, or clicks buttons and watches the command bits the unit receives in Cmd_PC, SD_UR and
 * ReleTest9. Abre records each screen in Telas. Dispose, which xUnit calls after each test, closes
 * the forms still open, newest first, and waits until every recorded screen is disposed so that
 * the next Inicia finds only the main window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Power_Control.Testes
{
    /// <summary>
    /// The status screens (Stat_alarmes, Stat_bat) and the test screens (Shutdown_Urs,
    /// Teste_sist, Teste_reles, Teste_leds) against the simulated unit, from the main window.
    /// </summary>
    public class StatusETestesTestes : IDisposable
    {
        // Screens the test opened.
        private readonly System.Collections.Generic.List<Form> Telas = new System.Collections.Generic.List<Form>();

        /// <summary>
        /// Opens a screen from the main window's menu and waits for its load.
        /// </summary>
        private T Abre<T>(params string[] menu) where T : Form
        {
            // Tela waits until the form is visible, enabled and has no job pending. Recording it
            // in Telas lets Dispose wait for it.
            Programa.Menu(menu);
            T tela = Programa.Tela<T>();
            Telas.Add(tela);
            return tela;
        }

        /// <summary>
        /// Closes what a test left open (and any box over it), as a user does, and waits until
        /// each screen's ShowDialog has returned, so that the next test can restart the program.
        /// </summary>
        public void Dispose()
        {
            // Abertas is empty when the main window is gone or has no handle, and then there is
            // nothing to close.
            if (Programa.Abertas().Length == 0)
            {
                return;
            }
            Programa.Na_UI(() =>
            {
                // Forms are closed in reverse of Application.OpenForms, so a message box over a
                // screen closes before the screen and the screen's modal loop can end.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Programa.Janela).Reverse().ToArray())
                {
                    f.Close();
                }
            });
            // Screens the test closed itself are also in Telas and must reach IsDisposed as well.
            Programa.Espera(() => Telas.All(f => f.IsDisposed));
        }

        private static bool Visivel(Form tela, string nome)
        {
            // In WinForms, Visible also reflects the parents, so a picture on an unselected tab
            // reads as hidden and tests select the tab first.
            return Programa.Na_UI(() => Programa.Controle<Control>(tela, nome).Visible);
        }

        /// <summary>
        /// Clicks the button cell of a grid row, as the grid raises it for a mouse click.
        /// </summary>
        private static void Clica_Celula(Form tela, DataGridView grade, int linha)
        {
            // OnCellContentClick is protected, so reflection raises it for column 1 of the row,
            // the button column. BeginInvoke keeps this thread free in case the click shows a
            // message box, as the alarmed row does.
            MethodInfo clique = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            tela.BeginInvoke(new Action(() => clique.Invoke(grade, new object[] { new DataGridViewCellEventArgs(1, linha) })));
        }

        [Fact]
        public void Stat_alarmes_acende_a_lampada_vermelha_do_alarme_da_unidade()
        {
            Programa.Inicia();
            Stat_alarmes tela = Abre<Stat_alarmes>("Status", "Alarmes");
            TabControl abas = Programa.Controle<TabControl>(tela, "tabControlSta_Alm");
            Programa.Na_UI(() => abas.SelectedTab = Programa.Controle<TabPage>(tela, "tabPageSist"));
            Assert.True(Visivel(tela, "pictureBoxAt_fal_ac"));
            Assert.False(Visivel(tela, "pictureBoxFa_fal_ac"));
            // Alarm byte 9 set to 0x01 is the same alarm that makes Teste_sist refuse the load
            // test with the AC-failure message. Byte 32 set to 0x04 switches reserve 3 to its
            // alarm picture, and the waits cover the screen's polling delay.
            Programa.Unidade.Alarmes[9] = 0x01;
            Programa.Unidade.Alarmes[32] = 0x04;
            Programa.Espera(() => Visivel(tela, "pictureBoxFa_fal_ac"));
            Assert.False(Visivel(tela, "pictureBoxAt_fal_ac"));
            // The RS485 picture and label28 stay visible, so the alarm change did not hide
            // unrelated items.
            Assert.True(Visivel(tela, "pictureBoxAt_rs485") && Visivel(tela, "label28"));
            Programa.Na_UI(() => abas.SelectedTab = Programa.Controle<TabPage>(tela, "tabPageRes"));
            Programa.Espera(() => Visivel(tela, "pictureBoxFa_Res3"));
            Assert.False(Visivel(tela, "pictureBoxAt_Res3"));
            Assert.True(Visivel(tela, "pictureBoxAt_Res4"));
            Assert.Equal("Reserva 3 ", Programa.Na_UI(() => Programa.Controle<Label>(tela, "labelRes3").Text));
        }

        [Fact]
        public void Stat_alarmes_LVD2_desabilitado_fica_cinza_por_cima_do_alarme()
        {
            Programa.Inicia();
            // Clears bit 0x40 of battery configuration byte 7, raises alarm byte 9 to 0x40, and
            // queues job 18 to reread the battery configuration. The wait ends when the program's
            // copy also has the bit clear.
            Programa.Unidade.ConfigBat[7] = Convert.ToByte(Programa.Unidade.ConfigBat[7] & ~0x40);
            Programa.Unidade.Alarmes[9] = 0x40;
            Programa.Na_UI(() => Var_Global.InOUTcontrol = 18);
            Programa.Espera(() => (Var_Global.InOUTcontrol == 0) && ((Var_Global.INreportConfigBat[7] & 0x40) == 0));
            Stat_alarmes tela = Abre<Stat_alarmes>("Status", "Alarmes");
            TabControl abas = Programa.Controle<TabControl>(tela, "tabControlSta_Alm");
            Programa.Na_UI(() => abas.SelectedTab = Programa.Controle<TabPage>(tela, "tabPageSist"));
            // The red and grey LVD2 pictures are visible together, so which one shows depends on
            // their order in panelSis_alr.
            Programa.Espera(() => Visivel(tela, "pictureBoxFa_LVD2") && Visivel(tela, "pictureBoxDes_LVD2"));
            // The grey picture lies above the red one (a lower child index is drawn on top).
            Control.ControlCollection painel = Programa.Controle<Panel>(tela, "panelSis_alr").Controls;
            Control des = Programa.Controle<Control>(tela, "pictureBoxDes_LVD2");
            Control fa = Programa.Controle<Control>(tela, "pictureBoxFa_LVD2");
            Assert.True(Programa.Na_UI(() => painel.GetChildIndex(des) < painel.GetChildIndex(fa)));
        }

        [Fact]
        public void Stat_bat_mostra_as_oito_simetrias_e_colore_o_delta_pelos_limites()
        {
            Programa.Inicia();
            // Sections 1..4 and 5..8 measured, block method, continuous mode; limits 1.0 / 3.0 V.
            Programa.Unidade.ConfigBat[51] = 0x7C;
            Programa.Unidade.ConfigBat[34] = 0xF1;
            // Deviations are in tenths of a volt from the 13.5 V of row 0. Row 1 reads 13.5 + 2.0
            // = 15.5 V with delta 2 V, and row 6 reads 13.5 - 4.0 = 9.5 V with delta shown
            // unsigned as 4 V.
            Programa.Unidade.Desvio_Simetria[1] = 20;
            Programa.Unidade.Desvio_Simetria[6] = -40;
            // The second wait ensures that measurement byte 25 has also followed before the screen
            // is opened.
            Programa.Na_UI(() => Var_Global.InOUTcontrol = 18);
            Programa.Espera(() => (Var_Global.InOUTcontrol == 0) && (Var_Global.INreportConfigBat[51] == 0x7C));
            Programa.Espera(() => Var_Global.INreportSysMeasure[25] == 0x87);
            Stat_bat tela = Abre<Stat_bat>("Status", "Baterias");
            DataGridView grade = Programa.Controle<DataGridView>(tela, "dataGridViewSimet");
            Assert.Equal(8, Programa.Na_UI(() => grade.Rows.Count));
            // Replace makes the check hold whichever decimal separator the culture uses.
            Assert.Equal("13.5 V", Programa.Celula(grade, 0, 1).Replace(',', '.'));
            Assert.Equal("0 V", Programa.Celula(grade, 0, 2));
            Assert.Equal("15.5 V", Programa.Celula(grade, 1, 1).Replace(',', '.'));
            Assert.Equal("2 V", Programa.Celula(grade, 1, 2));
            Assert.Equal("9.5 V", Programa.Celula(grade, 6, 1).Replace(',', '.'));
            Assert.Equal("4 V", Programa.Celula(grade, 6, 2));
            // Against the limits of 1.0 and 3.0 V, delta 0 stays white, 2 lies between the limits
            // and turns yellow, and 4 lies above 3.0 and turns pale violet red.
            Assert.Equal(Color.White, Programa.Na_UI(() => grade.Rows[0].Cells[2].Style.BackColor));
            Assert.Equal(Color.Yellow, Programa.Na_UI(() => grade.Rows[1].Cells[2].Style.BackColor));
            Assert.Equal(Color.PaleVioletRed, Programa.Na_UI(() => grade.Rows[6].Cells[2].Style.BackColor));
        }

        [Fact]
        public void Shutdown_Urs_desliga_e_religa_uma_UR_e_recusa_a_UR_em_alarme()
        {
            Programa.Inicia();
            Shutdown_Urs tela = Abre<Shutdown_Urs>("Testes", "Shutdown URs");
            DataGridView grade = Programa.Controle<DataGridView>(tela, "dataGridViewURs");
            Assert.Equal(6, Programa.Na_UI(() => grade.Rows.Count));
            Assert.Equal("10502", Programa.Celula(grade, 1, 0));
            Assert.Equal("Shutdown ON", Programa.Celula(grade, 1, 1));
            // Clicking row 1 sets 0x02 in SD_UR[0] and changes the cell to Shutdown OFF. A second
            // click clears the bit and restores Shutdown ON.
            Clica_Celula(tela, grade, 1);
            Programa.Espera(() => Programa.Celula(grade, 1, 1) == "Shutdown OFF");
            Assert.Equal(0x02, Programa.Unidade.SD_UR[0]);
            Clica_Celula(tela, grade, 1);
            Programa.Espera(() => Programa.Celula(grade, 1, 1) == "Shutdown ON");
            Assert.Equal(0, Programa.Unidade.SD_UR[0]);
            // An alarm on row 3 changes its cell to Shutdown --, and a click on it is refused with
            // Msg_Shutdown while SD_UR[0] stays 0.
            Programa.Unidade.Alarme_UR[3] = 0x02;
            Programa.Espera(() => Programa.Celula(grade, 3, 1) == "Shutdown --");
            Clica_Celula(tela, grade, 3);
            Assert.Equal(Func_msg.Msg_Shutdown(0), Programa.Mensagem());
            Assert.Equal(0, Programa.Unidade.SD_UR[0]);
        }

        [Fact]
        public void Teste_sist_liga_e_desliga_a_carga_e_recusa_com_falha_AC()
        {
            Programa.Inicia();
            Teste_sist tela = Abre<Teste_sist>("Testes", "Sistema");
            Programa.Clica(tela, "buttonTes_carg");
            // Starting the load test sets bit 0x40 of Cmd_PC, and the program sees the test
            // running through bit 0x04 of measurement byte 9. The running picture may take up to 5
            // s to show.
            Programa.Espera(() => (Var_Global.INreportSysMeasure[9] & 0x04) != 0);
            Assert.Equal(0x40, Programa.Unidade.Cmd_PC & 0x40);
            Programa.Espera(() => Visivel(tela, "pictureBoxBat_carg"), 5000);
            Programa.Clica(tela, "buttonTes_carg");
            Programa.Espera(() => (Var_Global.INreportSysMeasure[9] & 0x04) == 0);
            Assert.True(Visivel(tela, "pictureBoxBat_pa"));
            // With the AC alarm reflected in bit 0x01 of measurement byte 9, the same button is
            // refused with the AC-failure message and bit 0x40 stays clear.
            Programa.Unidade.Alarmes[9] = 0x01;
            Programa.Espera(() => (Var_Global.INreportSysMeasure[9] & 0x01) != 0);
            Programa.Clica(tela, "buttonTes_carg");
            Assert.Equal(Func_msg.Msg_Car_Fa_AC(0), Programa.Mensagem());
            Assert.Equal(0, Programa.Unidade.Cmd_PC & 0x40);
        }

        [Fact]
        public void Teste_sist_liga_e_desliga_o_teste_de_bateria_e_o_recusa_sem_bateria_ou_tempo_reserva()
        {
            Programa.Inicia();
            Teste_sist tela = Abre<Teste_sist>("Testes", "Sistema");
            Programa.Clica(tela, "buttonTes_bat");
            // The battery test runs on bit 0x08 of Cmd_PC and is reported in bit 0x80 of
            // measurement byte 11. Its button turns pale violet red while the test runs.
            Programa.Espera(() => (Var_Global.INreportSysMeasure[11] & 0x80) != 0);
            Assert.Equal(0x08, Programa.Unidade.Cmd_PC & 0x08);
            Assert.Equal(Color.PaleVioletRed, Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonTes_bat").BackColor));
            Programa.Clica(tela, "buttonTes_bat");
            Programa.Espera(() => (Var_Global.INreportSysMeasure[11] & 0x80) == 0);
            Programa.Unidade.Alarmes[10] = 0x01;
            Programa.Espera(() => (Var_Global.INreportSysMeasure[10] & 0x01) != 0);
            Programa.Clica(tela, "buttonTes_bat");
            Assert.Equal(Func_msg.Msg_Tes_Bat_Fa_Bat(0), Programa.Mensagem());
            // The battery alarm is still set when the reserve-time flag is cleared, yet the
            // reserve-time message is the one expected, and bit 0x08 stays clear afterwards.
            Programa.Unidade.Tempo_Reserva_OK = false;
            Programa.Espera(() => (Var_Global.INreportSysMeasure[16] & 0x20) == 0);
            Programa.Clica(tela, "buttonTes_bat");
            Assert.Equal(Func_msg.Msg_Tes_Bat_TR(0), Programa.Mensagem());
            Assert.Equal(0, Programa.Unidade.Cmd_PC & 0x08);
        }

        [Fact]
        public void Teste_sist_reposicao_manda_um_pulso_a_unidade()
        {
            Programa.Inicia();
            Teste_sist tela = Abre<Teste_sist>("Testes", "Sistema");
            Programa.Clica(tela, "buttonRep");
            // Reset is a pulse: bit 0x80 of Cmd_PC rises, then falls by itself within 10 s, and
            // the button ends light green.
            Programa.Espera(() => (Programa.Unidade.Cmd_PC & 0x80) != 0);
            Programa.Espera(() => (Programa.Unidade.Cmd_PC & 0x80) == 0, 10000);
            Assert.Equal(Color.LightGreen, Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonRep").BackColor));
        }

        [Fact]
        public void Teste_sist_carga_especial_no_modelo_25()
        {
            Programa.Inicia();
            // Modelo switches the unit to model 25 and waits for the program to reread it before
            // the screen opens, so the buttons follow the model.
            Programa.Modelo(25);
            Teste_sist tela = Abre<Teste_sist>("Testes", "Sistema");
            Assert.True(Visivel(tela, "buttonTes_esp"));
            Assert.False(Visivel(tela, "buttonZeraCapBat"));
            Programa.Clica(tela, "buttonTes_esp");
            Programa.Espera(() => (Var_Global.INreportSysMeasure[9] & 0x04) != 0);
            Assert.True(Visivel(tela, "pictureBoxBat_Esp"));
            // Running and stopped pictures differ on screen.
            Color rodando = Programa.Na_UI(() => ((Bitmap)Programa.Controle<PictureBox>(tela, "pictureBoxBat_Esp").Image).GetPixel(0, 0));
            Assert.NotEqual(rodando, Programa.Na_UI(() => ((Bitmap)Programa.Controle<PictureBox>(tela, "pictureBoxBat_espPA").Image).GetPixel(0, 0)));
            Programa.Clica(tela, "buttonTes_esp");
            Programa.Espera(() => (Var_Global.INreportSysMeasure[9] & 0x04) == 0);
            // Stopping the special load clears the same bit 0x40 of Cmd_PC as the plain load test
            // does.
            Assert.Equal(0, Programa.Unidade.Cmd_PC & 0x40);
            Assert.False(Visivel(tela, "pictureBoxBat_Esp"));
            Assert.True(Visivel(tela, "pictureBoxBat_espPA"));
        }

        [Fact]
        public void Teste_sist_zera_o_contador_Ah_no_modelo_18()
        {
            Programa.Inicia();
            Programa.Modelo(18);
            Teste_sist tela = Abre<Teste_sist>("Testes", "Sistema");
            Assert.False(Visivel(tela, "buttonTes_esp"));
            // Closed mid-pulse, the screen does not leave the Ah reset request on.
            Programa.Clica(tela, "buttonZeraCapBat");
            // Bit 0x80 of ReleTest9 is raised by the click and must fall once the screen is closed
            // mid-pulse.
            Programa.Espera(() => (Programa.Unidade.ReleTest9 & 0x80) != 0);
            Programa.Na_UI(() => tela.Close());
            Programa.Espera(() => (Programa.Unidade.ReleTest9 & 0x80) == 0);
            // Reopened, the screen completes a full pulse within 10 s. With the battery alarm set
            // afterwards, the same button raises Msg_Car_Fa_Bat.
            tela = Abre<Teste_sist>("Testes", "Sistema");
            Programa.Clica(tela, "buttonZeraCapBat");
            Programa.Espera(() => (Programa.Unidade.ReleTest9 & 0x80) != 0);
            Programa.Espera(() => (Programa.Unidade.ReleTest9 & 0x80) == 0, 10000);
            Programa.Unidade.Alarmes[10] = 0x01;
            Programa.Espera(() => (Var_Global.INreportSysMeasure[10] & 0x01) != 0);
            Programa.Clica(tela, "buttonZeraCapBat");
            Assert.Equal(Func_msg.Msg_Car_Fa_Bat(0), Programa.Mensagem());
        }

        [Fact]
        public void Teste_reles_liga_os_reles_e_a_unidade_segue()
        {
            Programa.Inicia();
            Teste_reles tela = Abre<Teste_reles>("Testes", "Relés");
            Assert.True(Visivel(tela, "pictureBoxTes_rel3_nf"));
            Programa.Clica(tela, "buttonTes_rel3");
            Programa.Clica(tela, "buttonTes_rel9");
            // Both clicks are queued back to back. The wait ends when measurement bytes 37 and 40
            // reach 0x04 and 0x80.
            Programa.Espera(() => (Var_Global.INreportSysMeasure[37] == 0x04) && (Var_Global.INreportSysMeasure[40] == 0x80));
            Assert.True(Visivel(tela, "pictureBoxTes_rel3_na"));
            Programa.Clica(tela, "buttonTes_rel3");
            Programa.Espera(() => Var_Global.INreportSysMeasure[37] == 0);
            // Relay 9 is still on when the screen closes, and closing must clear bit 0x02 of
            // ReleTest9 in the unit.
            Programa.Na_UI(() => tela.Close());
            Programa.Espera(() => (Programa.Unidade.ReleTest9 & 0x02) == 0);
        }

        [Fact]
        public void Teste_leds_liga_e_desliga_o_teste_que_dura_uns_7_segundos()
        {
            Programa.Inicia();
            Teste_leds tela = Abre<Teste_leds>("Testes", "LEDs");
            Programa.Clica(tela, "buttonTes_leds");
            Programa.Espera(() => (Programa.Unidade.Cmd_PC & 0x10) != 0);
            // A second click must clear bit 0x10 within 2 s. The third run is left to end by
            // itself, between 6 and 10 s after the bit was seen set.
            Programa.Clica(tela, "buttonTes_leds");
            Programa.Espera(() => (Programa.Unidade.Cmd_PC & 0x10) == 0, 2000);
            Programa.Clica(tela, "buttonTes_leds");
            Programa.Espera(() => (Programa.Unidade.Cmd_PC & 0x10) != 0);
            DateTime inicio = DateTime.Now;
            Programa.Espera(() => (Programa.Unidade.Cmd_PC & 0x10) == 0, 12000);
            Assert.InRange((DateTime.Now - inicio).TotalSeconds, 6, 10);
        }
    }
}
