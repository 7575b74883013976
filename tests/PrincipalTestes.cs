/*
 * Exercises the main window's menu jobs end to end: the event history, the data-log chart,
 * configuration export and import, and log off. Each test restarts the program and opens screens
 * through Programa.Menu. It answers the message boxes and file dialogs those screens raise, in the
 * order they appear, then checks what the forms or the simulated unit hold. The two configuration
 * tests share Exporta and Importa, and each export goes to a fresh temporary file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Power_Control.Simulador;
using Xunit;
using ZedGraph;

namespace Power_Control.Testes
{
    /// <summary>
    /// The main window's own jobs: event log, data log, configuration file, log off.
    /// </summary>
    public class PrincipalTestes
    {
        private static string Novo_Arquivo()
        {
            // The GUID in "N" form gives a unique name on each call, so files from different tests
            // never clash.
            return Path.Combine(Path.GetTempPath(), "config_" + Guid.NewGuid().ToString("N") + ".txt");
        }

        private static string Exporta()
        {
            string caminho = Novo_Arquivo();
            Programa.Menu("Configuração", "Exportar Configuração");
            Programa.Arquivo(caminho);
            // An export that did not succeed fails the test here, before anything uses the file.
            Assert.Equal(Func_msg.Msg_Exp_Arq(0), Programa.Mensagem());
            return caminho;
        }

        private static void Importa(string caminho)
        {
            Programa.Menu("Configuração", "Importar Configuração");
            Programa.Arquivo(caminho);
        }

        [Fact]
        public void Eventos_listados_com_data_e_nome_inclusive_o_alarme_que_a_unidade_anotou()
        {
            Programa.Inicia();
            Programa.Unidade.Alarmes[10] = 0x01;
            // Once the program's measure buffer mirrors the byte, the alarm has been polled from
            // the unit and the list can be opened.
            Programa.Espera(() => Var_Global.INreportSysMeasure[10] == 0x01);
            Programa.Menu("Históricos", "Eventos");
            Hist_eventos tela = Programa.Tela<Hist_eventos>();
            string[][] linhas = Programa.Na_UI(() => Programa.Controle<ListView>(tela, "listViewEventos").Items.Cast<ListViewItem>()
                .Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray());
            DateTime dia = Programa.Unidade.Relogio.Date.AddDays(-10);
            Assert.Equal(new[] { "Falha AC", "Bateria em Descarga", "LVD1", "Reserva 1 ", "Falha Bateria" }, linhas.Select(l => l[1]));
            // The unit's stored events are dated relative to its clock. The first is ten days back
            // at 08:00 and the fourth three days later at 11:45. The last, the alarm set above,
            // carries today's date.
            Assert.Equal(dia.ToString("dd/MM/yyyy") + "   08:00", linhas[0][0]);
            Assert.Equal(dia.AddDays(3).ToString("dd/MM/yyyy") + "   11:45", linhas[3][0]);
            Assert.StartsWith(Programa.Unidade.Relogio.ToString("dd/MM/yyyy"), linhas[4][0]);
            Assert.Equal(25, Var_Global.qtde_bytes_eventos);
        }

        [Fact]
        public void Apagar_eventos_pergunta_apaga_na_unidade_e_a_lista_fica_vazia()
        {
            Programa.Inicia();
            Programa.Menu("Históricos", "Eventos");
            Hist_eventos tela = Programa.Tela<Hist_eventos>();
            Programa.Clica(tela, "buttonApaga");
            // The first box is the confirmation question, and Mensagem clicks its first button to
            // go ahead. The second box reports the result.
            Assert.Equal(Func_msg.Msg_Limp_memo(0), Programa.Mensagem());
            Assert.Equal(Func_msg.Msg_Limp_Eve(0), Programa.Mensagem());
            Programa.Espera(() => Programa.Na_UI(() => tela.Enabled) && Var_Global.InOUTcontrol == 0);
            Assert.Equal(0, Programa.Na_UI(() => Programa.Controle<ListView>(tela, "listViewEventos").Items.Count));
            Assert.Equal(0, Programa.Unidade.Memoria[0x010004]);
        }

        [Fact]
        public void Apagar_eventos_sem_a_unidade_responde_Msg_Limp_Erro()
        {
            Programa.Inicia();
            Programa.Menu("Históricos", "Eventos");
            Hist_eventos tela = Programa.Tela<Hist_eventos>();
            // Unplugging the unit after the screen has loaded means only the erase job can fail.
            UnidadeUSCC.Atual = null;
            Programa.Clica(tela, "buttonApaga");
            // The confirmation is answered without checking its text.
            Programa.Mensagem();
            Assert.Equal(Func_msg.Msg_Limp_Erro(0), Programa.Mensagem());
        }

        [Fact]
        public void Data_log_pede_grandeza_e_periodo_e_abre_o_grafico_do_periodo()
        {
            Programa.Inicia();
            Programa.Menu("Históricos", "Data Log");
            Hist_data_log tela = Programa.Tela<Hist_data_log>();
            Programa.Clica(tela, "buttonGrafico");
            // With no quantity checked, the chart is refused.
            Assert.Equal(Func_msg.Msg_Data_log(0), Programa.Mensagem());

            DateTime primeiro = Programa.Unidade.Relogio.Date.AddDays(-30);
            DateTimePicker ini = Programa.Controle<DateTimePicker>(tela, "dateTimePickerData_Ini");
            DateTimePicker fim = Programa.Controle<DateTimePicker>(tela, "dateTimePickerData_Fim");
            Assert.Equal(primeiro, Programa.Na_UI(() => ini.Value));
            // The unit's record of today (from its measures) ends the period.
            Assert.Equal(primeiro.AddDays(30), Programa.Na_UI(() => fim.Value));
            Programa.Na_UI(() =>
            {
                Programa.Controle<CheckedListBox>(tela, "checkedListBoxGrandezas").SetItemChecked(2, true);
                Programa.Controle<CheckedListBox>(tela, "checkedListBoxGrandezas").SetItemChecked(19, true);
                // A period whose start equals its end is refused with Msg_Data_log_data.
                ini.Value = fim.Value;
            });
            Programa.Clica(tela, "buttonGrafico");
            Assert.Equal(Func_msg.Msg_Data_log_data(0), Programa.Mensagem());

            Programa.Na_UI(() =>
            {
                ini.Value = primeiro.AddDays(10);
                // Days 10 to 19 hold ten daily records, and the extra hour past day 19 keeps that
                // day's record in the range. This gives the ten points asserted below.
                fim.Value = primeiro.AddDays(19).AddHours(1);
            });
            Programa.Clica(tela, "buttonGrafico");
            Graf_Data_Log_Max_Min grafico = Programa.Tela<Graf_Data_Log_Max_Min>();
            CurveList curvas = Programa.Na_UI(() => Programa.Controle<ZedGraphControl>(grafico, "zedGraphControlData_Log_Max_Min").GraphPane.CurveList);
            // Curves follow the checked items in order: item 2 gives the output-voltage maximum
            // and item 19 the internal-temperature minimum.
            Assert.Equal(new[] { "Tensão Saída Max(V)", "Temp. Interna Min(ºC)" }, curvas.Select(c => c.Label.Text));
            Assert.Equal(10, curvas[0].Points.Count);
            Assert.Equal(54.5, curvas[0].Points[0].Y);
            Assert.Equal(new XDate(primeiro.AddDays(10)).XLDate, curvas[0].Points[0].X);
            Assert.Equal(-2.0, curvas[1].Points[0].Y);
        }

        [Fact]
        public void Exporta_a_configuracao_e_a_importacao_grava_de_volta_na_unidade()
        {
            Programa.Inicia();
            string caminho = Exporta();
            Programa.Unidade.ConfigUS[4] = 0x30;
            Programa.Unidade.ConfigBat[2] = 45;
            // Changing three unit values after the export lets the test show that the import
            // restores them from the file.
            Programa.Unidade.ConfigRelay[2] = 0x00;

            Importa(caminho);
            Assert.Equal(Func_msg.Msg_Exp_Arq_US(0), Programa.Mensagem());
            Grava_config grava = Programa.Tela<Grava_config>(false);
            Programa.Clica(grava, "buttonGravar_US");
            Assert.Equal(Func_msg.Msg_Config_OK(0), Programa.Mensagem());
            // The write is a USB job, so the unit's values are checked only once the loop is idle
            // again.
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
            Assert.Equal(0x1C, Programa.Unidade.ConfigUS[4]);
            Assert.Equal(0x1E, Programa.Unidade.ConfigBat[2]);
            Assert.Equal(0x01, Programa.Unidade.ConfigRelay[2]);

            Programa.Menu("Configuração", "Retificadores");
            Config_UR ur = Programa.Tela<Config_UR>();
            // The rectifier screen reads its float voltage from the restored configuration.
            Assert.Equal(54.0m, Programa.Na_UI(() => Programa.Controle<NumericUpDown>(ur, "numericUpDownTens_flut").Value));
            File.Delete(caminho);
        }

        [Fact]
        public void Importar_arquivo_invalido_ou_de_outro_modelo_e_recusado()
        {
            Programa.Inicia();
            string caminho = Exporta();
            string ruim = Novo_Arquivo();
            // Keeping only the first 100 lines produces a file the import must reject.
            File.WriteAllLines(ruim, File.ReadAllLines(caminho).Take(100));
            Importa(ruim);
            Assert.Equal(Func_msg.Msg_Err_Txt(0), Programa.Mensagem());

            // Once the unit reports another model code, the complete file exported under the first
            // model is refused as incompatible.
            Programa.Modelo(0x19);
            Importa(caminho);
            Assert.Equal(Func_msg.Msg_Err_Txt_comp(0), Programa.Mensagem());
            File.Delete(caminho);
            File.Delete(ruim);
        }

        [Fact]
        public void Log_off_desfaz_o_login()
        {
            Programa.Inicia();
            Programa.Login();
            Programa.Menu("Senha", "Log Off");
            Assert.Equal(Func_msg.Msg_Log_off(0), Programa.Mensagem());
            Assert.False(Var_Global.Senha_OK);
        }
    }
}
