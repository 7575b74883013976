/*
 * Runs four configuration forms from the main menu against Programa.Unidade. Each test logs in,
 * opens a form and checks what it loaded. It then applies and decodes the bytes the unit stored in
 * ConfigUS or ConfigBat once InOUTcontrol is back at 0. The model tests first write bytes into the
 * unit's blocks and call Programa.Modelo, then check that Apply keeps fields the form did not
 * change. us and bat hold the unit's own arrays, which its writes fill in place, so they also show
 * later sends.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Power_Control.Testes
{
    /// <summary>
    /// Config_Dat_hor, Config_UR, Config_geral and Log_sistema run from the main window against
    /// the simulated unit.
    /// </summary>
    public class ConfigTelasTestes
    {
        [Fact]
        public void Data_e_hora_mostra_o_relogio_da_unidade_e_o_acerta_pelo_seletor()
        {
            Programa.Inicia();
            // On every read of block 0x11 the unit refills ConfigUS[53..57] from this running
            // clock, so the form shows it without any write.
            Programa.Unidade.Relogio = new DateTime(2030, 5, 3, 7, 8, 0);
            Programa.Login();
            Programa.Menu("Configuração", "Data e Hora");
            Config_Dat_hor tela = Programa.Tela<Config_Dat_hor>();
            TextBox relogio = Programa.Controle<TextBox>(tela, "textBoxDat_hor_us");
            Programa.Espera(() => Programa.Na_UI(() => relogio.Text) != "");
            // Day/month/year, five spaces, then hour:minute.
            Assert.Equal("03/05/2030     07:08", Programa.Na_UI(() => relogio.Text));
            DateTimePicker seletor = Programa.Controle<DateTimePicker>(tela, "dateTimePicker_PC");
            Programa.Espera(() => Programa.Na_UI(() => seletor.Enabled));
            Programa.Na_UI(() => seletor.Value = new DateTime(2031, 12, 24, 22, 45, 0));
            Programa.Clica(tela, "buttonConf_Dat");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            // The unit sets its clock from [53..57] only when bit 6 of [43] is set, taking the
            // year as 2000 + [55], so 31 gives 2031. The new time read here shows the form set
            // that bit.
            Assert.Equal("24/12/2031 22:45", Programa.Unidade.Relogio.ToString("dd/MM/yyyy HH:mm"));
            Programa.Fecha(tela);
        }

        [Fact]
        public void Retificadores_carrega_aplica_e_mostra_de_novo_ao_reabrir()
        {
            Programa.Inicia();
            Programa.Login();
            Programa.Menu("Configuração", "Retificadores");
            Config_UR tela = Programa.Tela<Config_UR>();
            Assert.Equal(54.0m, Programa.Valor(tela, "numericUpDownTens_flut"));
            Assert.Equal(6m, Programa.Valor(tela, "numericUpDownQtd_urs"));
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_retif").Enabled));
            Programa.Valor(tela, "numericUpDownTens_flut", 53.5m);
            Programa.Valor(tela, "numericUpDownQtd_urs", 9m);
            Programa.Clica(tela, "buttonApl_retif");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            // The float voltage is in tenths, high byte first: 53.5 V is 535 = 2*256 + 23.
            Assert.Equal(535, (Programa.Unidade.ConfigUS[3] * 256) + Programa.Unidade.ConfigUS[4]);
            Assert.Equal(9, Programa.Unidade.ConfigUS[11]);
            Programa.Fecha(tela);
            Programa.Menu("Configuração", "Retificadores");
            tela = Programa.Tela<Config_UR>();
            Assert.Equal(53.5m, Programa.Valor(tela, "numericUpDownTens_flut"));
            Assert.Equal(9m, Programa.Valor(tela, "numericUpDownQtd_urs"));
            Programa.Fecha(tela);
        }
    
        [Fact]
        public void Geral_carrega_aplica_e_recusa_flutuacao_alta_nao_acima_da_baixa()
        {
            Programa.Inicia();
            Programa.Login();
            Programa.Menu("Configuração", "Geral");
            Config_geral tela = Programa.Tela<Config_geral>();
            Assert.Equal(-58.0m, Programa.Valor(tela, "numericUpDownSobr_ten_cc"));
            Assert.Equal(176m, Programa.Valor(tela, "numericUpDownSub_entr"));
            Assert.Equal(56.0m, Programa.Valor(tela, "numericUpDownFlut_ano_alt"));
            Assert.Equal(-46.0m, Programa.Valor(tela, "numericUpDownBt_Desc"));
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_geral").Enabled));
            Programa.Valor(tela, "numericUpDownSub_entr", 180m);
            Programa.Valor(tela, "numericUpDownSobr_ten_cc", -55.5m);
            Programa.Valor(tela, "numericUpDownFlut_ano_alt", 57.2m);
            Programa.Clica(tela, "buttonApl_geral");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            byte[] us = Programa.Unidade.ConfigUS;
            byte[] bat = Programa.Unidade.ConfigBat;
            // Input undervoltage is whole volts in one byte.
            Assert.Equal(180, us[22]);
            // Overvoltage drops its sign and keeps 555 for -55.5 in the low two bits of [9] and in
            // [10].
            Assert.Equal(555, ((us[9] & 3) * 256) + us[10]);
            // Abnormal high float of 57.2 V: 572 = 2*256 + 60, so [52] holds 2 with 0x80 also set,
            // and [53] holds 60.
            Assert.Equal(0x80 | 2, bat[52]);
            Assert.Equal(572 - 512, bat[53]);
            Programa.Valor(tela, "numericUpDownSub_entr", 190m);
            Programa.Valor(tela, "numericUpDownFlut_ano_alt", 50.0m);
            Programa.Clica(tela, "buttonApl_geral");
            // The form refuses a high abnormal float of 50.0 V. us[22] still reads 180 although
            // the form now shows 190, so nothing was sent.
            Assert.Equal(Func_msg.Msg_Flut_anor(0), Programa.Mensagem());
            Assert.Equal(0, Var_Global.InOUTcontrol);
            Assert.Equal(180, us[22]);
            Programa.Fecha(tela);
        }
    
        [Fact]
        public void Geral_no_modelo_25_mostra_e_mantem_o_tipo_de_entrada()
        {
            Programa.Inicia();
            // A model-25 image: system overvoltage 140.0 V, discharge 120.0 V, abnormal float
            // 140.0 / 120.0 V (the ranges of that model's fields).
            byte[] us = Programa.Unidade.ConfigUS;
            byte[] bat = Programa.Unidade.ConfigBat;
            // Two bytes, high first: 0x0578 = 1400 is 140.0 V and 0x04B0 = 1200 is 120.0 V. In
            // [0x34] and [0x36] the same high parts also carry 0x80, like bat[52] in the test
            // above.
            us[9] = 0x05;
            us[10] = 0x78;
            bat[13] = 0x04;
            bat[14] = 0xB0;
            bat[0x34] = 0x85;
            bat[0x35] = 0x78;
            bat[0x36] = 0x84;
            bat[0x37] = 0xB0;
            Programa.Modelo(25);
            Programa.Login();
            Programa.Menu("Configuração", "Geral");
            Config_geral tela = Programa.Tela<Config_geral>();
            ComboBox tipo = Programa.Controle<ComboBox>(tela, "comboBoxtp_entr");
            // ConfigUS[42] bit 0 clear: Monofásico.
            Assert.Equal(0, Programa.Na_UI(() => tipo.SelectedIndex));
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_geral").Enabled));
            Programa.Clica(tela, "buttonApl_geral");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            // Bit 0 of [42] is still clear after the write, so the Monofásico choice went back as
            // loaded.
            Assert.Equal(0, us[42] & 1);
            Programa.Fecha(tela);
        }

        [Fact]
        public void Log_do_sistema_carrega_e_aplica_os_dois_logs_e_a_amostra()
        {
            Programa.Inicia();
            Programa.Login();
            Programa.Menu("Configuração", "Log do Sistema");
            Log_sistema tela = Programa.Tela<Log_sistema>();
            CheckBox temp_bat = Programa.Controle<CheckBox>(tela, "checkBoxHab_log_temp_bat");
            CheckBox dat_log = Programa.Controle<CheckBox>(tela, "checkBoxHab_dat_log");
            ComboBox amostra = Programa.Controle<ComboBox>(tela, "comboBoxAmos_dat_log");
            Assert.True(Programa.Na_UI(() => temp_bat.Checked && dat_log.Checked && (amostra.SelectedIndex == 0)));
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_Log").Enabled));
            Programa.Na_UI(() =>
            {
                temp_bat.Checked = false;
                amostra.SelectedIndex = 1;
            });
            Programa.Clica(tela, "buttonApl_Log");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            // [26] goes from its starting 0x20 to 0x60. ConfigBat[7] reads 0x60, where a battery
            // apply without log changes left 0x70.
            Assert.Equal(0x60, Programa.Unidade.ConfigUS[26]);
            Assert.Equal(0x60, Programa.Unidade.ConfigBat[7]);
            Programa.Fecha(tela);
        }
    

        [Fact]
        public void Retificadores_no_modelo_18_mantem_sequencia_e_eficiencia_que_nao_mostra()
        {
            Programa.Inicia();
            // ConfigUS[38] = 2 (start sequence), bit 0 of [25] set (efficiency).
            Programa.Unidade.ConfigUS[25] |= 0x01;
            Programa.Modelo(18);
            Programa.Login();
            Programa.Menu("Configuração", "Retificadores");
            Config_UR tela = Programa.Tela<Config_UR>();
            Programa.Espera(() => Programa.Na_UI(() => Programa.Controle<Button>(tela, "buttonApl_retif").Enabled));
            Programa.Clica(tela, "buttonApl_retif");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            // Both values come back as set: Apply on model 18 writes [38] and bit 0 of [25]
            // through unchanged.
            Assert.Equal(2, Programa.Unidade.ConfigUS[38]);
            Assert.Equal(0xC1, Programa.Unidade.ConfigUS[25]);
            Programa.Fecha(tela);
        }
    }
}
