/*
 * Reads the max/min data log from the device memory and charts a chosen part of it. The Load
 * handler sets the read address and byte counts in Var_Global, disables the form and starts a 50
 * ms timer. The timer waits until ErroLoad is set or InOUTcontrol drops to zero. On success,
 * Carrega_Data_Log decodes Var_Global.Dat_Log_Max_Min into the date and value buffers. The chart
 * button then passes the records inside the chosen period, with one flag per checked quantity, to
 * Graf_Data_Log_Max_Min.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
    /// <summary>
    /// Data Log máximo e mínimo: lê a memória do data log (0x020000) para
    /// Var_Global.Dat_Log_Max_Min, deixa escolher as grandezas e o período e abre o
    /// Graf_Data_Log_Max_Min.
    /// </summary>
    public class Hist_data_log : Form
    {
        private IContainer components = null;
        private CheckedListBox checkedListBoxGrandezas;
        private Label labelData_Ini;
        private Label labelData_Fim;
        private DateTimePicker dateTimePickerData_Ini;
        private DateTimePicker dateTimePickerData_Fim;
        private Button buttonGrafico;
        private Timer timerData_Log;
        // Registros decodificados (1002 de 42 bytes), na ordem das colunas do gráfico.
        private DateTime[] Data_Buf_max_min = new DateTime[1002];
        /// <summary>
        /// One row per record, with 22 columns in the checked list's order: even columns hold
        /// maxima and odd columns minima, already scaled to W, V, A or °C.
        /// </summary>
        private double[,] Var_Log_max_min = new double[1002, 22];
        /// <summary>
        /// Number of decoded records; only rows below it are valid, and the chart search uses it as
        /// its bound.
        /// </summary>
        private int Qtd_Registros;

        public Hist_data_log()
        {
            InitializeComponent();
        }

        private void Hist_data_log_Load(object sender, EventArgs e)
        {
            // H, M and L together give the start address 0x020000. The timer treats InOUTcontrol
            // going back to zero as the end of the read.
            Var_Global.H_EEPROM = 2;
            Var_Global.M_EEPROM = 0;
            Var_Global.L_EEPROM = 0;
            Var_Global.QTD_bytes = 58;
            Var_Global.InOUTcontrol = 58;
            timerData_Log.Enabled = true;
            this.Enabled = false;
        }

        private void timerData_Log_Tick(object sender, EventArgs e)
        {
            if (Var_Global.ErroLoad != 0)
            {
                timerData_Log.Enabled = false;
                // Bits 0-1 of INreportConfigUS[26] select the message language, as in
                // buttonGrafico_Click.
                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                // O Mono não fecha uma tela desabilitada.
                this.Enabled = true;
                Close();
            }
            else if (Var_Global.InOUTcontrol == 0)
            {
                timerData_Log.Enabled = false;
                Carrega_Data_Log();
                if (Qtd_Registros > 0)
                {
                    // With no records, the pickers keep their previous values.
                    dateTimePickerData_Ini.Value = Data_Buf_max_min[0];
                    dateTimePickerData_Fim.Value = Data_Buf_max_min[Qtd_Registros - 1];
                }
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Registro: data compactada (4 bytes, como nos eventos), depois máximo e mínimo de cada
        /// grandeza: potência de saída (W), tensão de saída (0,1 V), fases A, B e C (V, um byte),
        /// corrente de bateria, das URs e do consumidor (0,1 A), temperatura de bateria e interna
        /// (0,1 °C, bit 15 = negativa) e potência de entrada (W). O primeiro registro sem data
        /// (0 ou 0xFF) termina o log.
        /// </summary>
        private void Carrega_Data_Log()
        {
            byte[] log = Var_Global.Dat_Log_Max_Min;
            Qtd_Registros = 0;
            // Each record is 42 bytes: 4 date bytes, six one-byte phase voltages (columns 4 to 9)
            // and sixteen two-byte values, so 4 + 6 + 32 = 42. A trailing partial record is
            // ignored.
            for (int pos = 0; pos + 42 <= log.Length; pos += 42)
            {
                int soma = log[pos] + log[pos + 1] + log[pos + 2] + log[pos + 3];
                // A sum of 1020 only arises when all four bytes are 0xFF.
                if ((soma == 0) || (soma == 4 * 0xFF))
                {
                    break;
                }
                // The date packs day (5 bits), month (4), years after 2000 (8), hour (5) and
                // minute (6) into the top 28 bits, leaving the low nibble of the fourth byte
                // unused. A field out of range makes the DateTime constructor throw.
                int dia = log[pos] >> 3;
                int mes = ((log[pos] & 0x07) << 1) | (log[pos + 1] >> 7);
                int ano = ((log[pos + 1] & 0x7F) << 1) | (log[pos + 2] >> 7);
                int hora = (log[pos + 2] & 0x7C) >> 2;
                int minuto = ((log[pos + 2] & 0x03) << 4) | (log[pos + 3] >> 4);
                Data_Buf_max_min[Qtd_Registros] = new DateTime(2000 + ano, mes, dia, hora, minuto, 0);
                int b = pos + 4;
                for (int col = 0; col < 22; col++)
                {
                    double valor;
                    if ((col >= 4) && (col <= 9))
                    {
                        valor = log[b];
                        b++;
                    }
                    else
                    {
                        // Two-byte values are big-endian.
                        int v = (log[b] << 8) | log[b + 1];
                        b += 2;
                        if ((col >= 16) && (col <= 19))
                        {
                            // Temperatures are sign-magnitude: 0x80FA gives -(0x00FA) / 10 = -25.0
                            // °C.
                            valor = (((v & 0x8000) != 0) ? -(v & 0x7FFF) : v) / 10.0;
                        }
                        else if ((col == 0) || (col == 1) || (col == 20) || (col == 21))
                        {
                            // Power columns are whole watts; the others are tenths, so 0x0221 =
                            // 545 gives 54.5.
                            valor = v;
                        }
                        else
                        {
                            valor = v / 10.0;
                        }
                    }
                    Var_Log_max_min[Qtd_Registros, col] = valor;
                }
                Qtd_Registros++;
            }
        }

        private void buttonGrafico_Click(object sender, EventArgs e)
        {
            int Idioma = Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3);
            if (checkedListBoxGrandezas.CheckedIndices.Count == 0)
            {
                MessageBox.Show(Func_msg.Msg_Data_log(Idioma), "Power Control");
            }
            else if (dateTimePickerData_Ini.Value >= dateTimePickerData_Fim.Value)
            {
                MessageBox.Show(Func_msg.Msg_Data_log_data(Idioma), "Power Control");
            }
            else
            {
                // Primeira e última linha dentro do período escolhido.
                int Pri_pos = 0;
                // Both scans assume records are in ascending date order. If no record falls in the
                // period, Pri_pos ends above Ult_pos, and that range is passed on as is.
                while ((Pri_pos < Qtd_Registros) && (Data_Buf_max_min[Pri_pos] < dateTimePickerData_Ini.Value))
                {
                    Pri_pos++;
                }
                int Ult_pos = Qtd_Registros - 1;
                while ((Ult_pos >= 0) && (Data_Buf_max_min[Ult_pos] > dateTimePickerData_Fim.Value))
                {
                    Ult_pos--;
                }
                bool[] s = new bool[22];
                // A checked index equals its column index, so s[i] enables column i of
                // Var_Log_max_min.
                foreach (int i in checkedListBoxGrandezas.CheckedIndices)
                {
                    s[i] = true;
                }
                using (Graf_Data_Log_Max_Min grafico = new Graf_Data_Log_Max_Min(Data_Buf_max_min, Var_Log_max_min, Pri_pos, Ult_pos,
                    s[0], s[1], s[2], s[3], s[4], s[5], s[6], s[7], s[8], s[9], s[10], s[11],
                    s[12], s[13], s[14], s[15], s[16], s[17], s[18], s[19], s[20], s[21]))
                {
                    grafico.ShowDialog(this);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkedListBoxGrandezas = new System.Windows.Forms.CheckedListBox();
            this.labelData_Ini = new System.Windows.Forms.Label();
            this.labelData_Fim = new System.Windows.Forms.Label();
            this.dateTimePickerData_Ini = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerData_Fim = new System.Windows.Forms.DateTimePicker();
            this.buttonGrafico = new System.Windows.Forms.Button();
            this.timerData_Log = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // checkedListBoxGrandezas
            // 
            this.checkedListBoxGrandezas.CheckOnClick = true;
            this.checkedListBoxGrandezas.Items.AddRange(new object[] {
            "Pot. Saída Max(W)", "Pot. Saída Min(W)", "Tensão Saída Max(V)", "Tensão Saída Min(V)",
            "Fase - A Max(V)", "Fase - A Min(V)", "Fase - B Max(V)", "Fase - B Min(V)",
            "Fase - C Max(V)", "Fase - C Min(V)", "Corrente Bat. Max(A)", "Corrente Bat. Min(A)",
            "Corrente URs Max(A)", "Corrente URs Min(A)", "Corrente Consu. Max(A)", "Corrente Consu. Min(A)",
            "Temp. Bat Max(ºC)", "Temp. Bat Min(ºC)", "Temp. Interna Max(ºC)", "Temp. Interna Min(ºC)",
            "Pot. Entrada Max(W)", "Pot. Entrada Min(W)"});
            this.checkedListBoxGrandezas.Location = new System.Drawing.Point(12, 12);
            this.checkedListBoxGrandezas.Name = "checkedListBoxGrandezas";
            this.checkedListBoxGrandezas.Size = new System.Drawing.Size(200, 334);
            this.checkedListBoxGrandezas.TabIndex = 0;
            // 
            // labelData_Ini
            // 
            this.labelData_Ini.AutoSize = true;
            this.labelData_Ini.Location = new System.Drawing.Point(230, 12);
            this.labelData_Ini.Name = "labelData_Ini";
            this.labelData_Ini.Size = new System.Drawing.Size(110, 13);
            this.labelData_Ini.TabIndex = 1;
            this.labelData_Ini.Text = "Data e Hora Inicial";
            // 
            // dateTimePickerData_Ini
            // 
            this.dateTimePickerData_Ini.CustomFormat = "dd/MM/yyyy   HH:mm";
            this.dateTimePickerData_Ini.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerData_Ini.Location = new System.Drawing.Point(230, 30);
            this.dateTimePickerData_Ini.Name = "dateTimePickerData_Ini";
            this.dateTimePickerData_Ini.Size = new System.Drawing.Size(160, 20);
            this.dateTimePickerData_Ini.TabIndex = 2;
            // 
            // labelData_Fim
            // 
            this.labelData_Fim.AutoSize = true;
            this.labelData_Fim.Location = new System.Drawing.Point(230, 70);
            this.labelData_Fim.Name = "labelData_Fim";
            this.labelData_Fim.Size = new System.Drawing.Size(110, 13);
            this.labelData_Fim.TabIndex = 3;
            this.labelData_Fim.Text = "Data e Hora Final";
            // 
            // dateTimePickerData_Fim
            // 
            this.dateTimePickerData_Fim.CustomFormat = "dd/MM/yyyy   HH:mm";
            this.dateTimePickerData_Fim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerData_Fim.Location = new System.Drawing.Point(230, 88);
            this.dateTimePickerData_Fim.Name = "dateTimePickerData_Fim";
            this.dateTimePickerData_Fim.Size = new System.Drawing.Size(160, 20);
            this.dateTimePickerData_Fim.TabIndex = 4;
            // 
            // buttonGrafico
            // 
            this.buttonGrafico.Location = new System.Drawing.Point(243, 318);
            this.buttonGrafico.Name = "buttonGrafico";
            this.buttonGrafico.Size = new System.Drawing.Size(135, 28);
            this.buttonGrafico.TabIndex = 5;
            this.buttonGrafico.Text = "Gráfico";
            this.buttonGrafico.UseVisualStyleBackColor = true;
            this.buttonGrafico.Click += new System.EventHandler(this.buttonGrafico_Click);
            // 
            // timerData_Log
            // 
            this.timerData_Log.Interval = 50;
            this.timerData_Log.Tick += new System.EventHandler(this.timerData_Log_Tick);
            // 
            // Hist_data_log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(404, 360);
            this.Controls.Add(this.buttonGrafico);
            this.Controls.Add(this.dateTimePickerData_Fim);
            this.Controls.Add(this.labelData_Fim);
            this.Controls.Add(this.dateTimePickerData_Ini);
            this.Controls.Add(this.labelData_Ini);
            this.Controls.Add(this.checkedListBoxGrandezas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hist_data_log";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Data Log Max e Min ----";
            this.Load += new System.EventHandler(this.Hist_data_log_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
