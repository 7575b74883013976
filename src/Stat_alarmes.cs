/*
 * Shows battery, signalling, spare and system alarms as rows of pictures on a tabbed Windows Forms
 * window. The constructor picks Portuguese, Spanish or English captions from the low two bits of a
 * byte in Var_Global.INreportConfigUS, then changes a few captions according to
 * Var_Global.Cod_Uscc. Each public Carrega_ method reads one byte of
 * Var_Global.INreportSysMeasure, tests one bit, and shows either the At or the Fa picture of its
 * row. Some of these methods instead hide the whole row for certain Cod_Uscc values. The
 * constructor calls none of them, so a caller must fill the measure array and then call each
 * method to refresh the display.
 */
using System;
using System.Drawing.Drawing2D;
namespace Power_Control
{
    public partial class Stat_alarmes : System.Windows.Forms.Form
    {

        /// <summary>
        /// Holds the measure byte being tested. Every Carrega_ method overwrites it before use, so
        /// no value carries over from one call to the next.
        /// </summary>
        private byte AuxByte;
        /// <summary>
        /// Holds the masked bit of AuxByte as a decimal, which is either 0 or the mask value
        /// itself; for example 0x0C &amp; 0x08 gives 8. Only its comparison with zero is used.
        /// </summary>
        private decimal AUX;

        private decimal Aux_gr_fan;
        private decimal Aux_alr_fan;
        private System.ComponentModel.IContainer components = null;





        /// <summary>
        /// Builds the controls first and then overwrites their texts, so the captions set here
        /// replace whatever the designer assigned.
        /// </summary>
        public Stat_alarmes()
        {
            // Must run before any caption is set, because the labels and tab pages written to
            // below are the controls it creates.
            InitializeComponent();


            // Only bits 0 and 1 of byte 26 choose the language, which gives a value from 0 to 3;
            // for example a byte of 0x06 masks to 2 and selects English. The value 3 matches no
            // branch below, so every caption then keeps its designer text.
            int inte = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03));
            if (inte == 0)
            {
                // Sets the window title and tab names, then one caption per alarm row. Every
                // language branch writes the same set of labels, so each branch is complete on its
                // own.
                Text = " ---- Status dos Alarmes ----";
                tabPageBat.Text = "Bateria";
                tabPageInfra.Text = "Infra";
                tabPageRes.Text = "Reservas";
                tabPageSist.Text = "Sistema";
                label18.Text = "Bateria em Descarga";
                label13.Text = "Bateria em Carga";
                label16.Text = "Teste de Bateria";
                label15.Text = "Falha Bateria";
                label33.Text = "Corrente Limite";
                label10.Text = "Delta Simetria Alto";
                label14.Text = "Delta Simetria Baixo";
                label1.Text = "Falha Delta String";
                labelRes1.Text = "Res1";
                labelRes2.Text = "Res2";
                labelRes3.Text = "Res3";
                labelRes4.Text = "Res4";
                labelRes5.Text = "Res5";
                labelRes6.Text = "Res6";
                labelRes7.Text = "Res7";
                labelRes8.Text = "Res8";
                label2.Text = "Falha AC";
                label3.Text = "Falha 1 UR";
                label4.Text = "Falha +1 UR";
                label5.Text = "Fusível Aberto";
                label6.Text = "Tensão CC Alta";
                label24.Text = "Manutenção";
                label22.Text = "Flutuação Alta";
                label23.Text = "Flutuação Baixa";
                label25.Text = "Falha CAN";
                label26.Text = "Falha USB";
                label27.Text = "Falha Ethernet";
                label28.Text = "Falha RS485";
                label29.Text = "Falha USCC";
                label11.Text = "LVD 1";
                label20.Text = "Falha Contator 1";
                label12.Text = "LVD 2";
                label21.Text = "Falha Contator 2";
                label17.Text = "Temperatura Alta";
                label19.Text = "Temperatura Baixa";
                label30.Text = "Falha Sensor Temperatura";
                // These overrides run after the general captions. For codes 18 and 19, the single
                // LVD and contactor texts therefore replace the numbered ones set just above. For
                // a code other than 18, 19, 20 or 25, label7 to label9 keep their designer text.
                if((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
                {
                    label7.Text = "Falha Grupo Vent 1 / Externo";
                    label8.Text = "Falha Grupo Vent 2";
                    label9.Text = "Falha Grupo Vent 3";
                    label11.Text = "LVD";
                    label20.Text = "Falha Contator";
                }
                else if(Var_Global.Cod_Uscc == 20)
                {
                    label7.Text = "Falha Grupo Vent 1 / Externo";
                    label8.Text = "Falha Grupo Vent 2";
                    label9.Text = "Falha Grupo Vent 3";
                    label11.Text = "LVD 1";
                    label20.Text = "Falha Contator 1";
                }
                else if (Var_Global.Cod_Uscc == 25)
                {
                    // Code 25 renames only these three rows, so label11 and label20 keep the
                    // numbered texts set above.
                    label7.Text = "Falha UDQ 1 / Perif.Externo";
                    label8.Text = "Falha UDQ 2";
                    label9.Text = "Falha UDQ 3";
                }
           }
            else if (inte == 1)
            {
                // Spanish captions, with the same label order and the same Cod_Uscc overrides as
                // the Portuguese branch.
                Text = " ---- Status del Alarmas ----";
                tabPageBat.Text = "Batería";
                tabPageInfra.Text = "Infra";
                tabPageRes.Text = "Reservas";
                tabPageSist.Text = "Sistema";
                label18.Text = "Batería en Descarga";
                label13.Text = "Batería en Carga";
                label16.Text = "Prueba de la Batería";
                label15.Text = "Falla Batería";
                label33.Text = "Corriente Limite";
                label10.Text = "Delta Simetría Alto";
                label14.Text = "Delta Simetría Bajo";
                label1.Text = "Falla Delta String";
                labelRes1.Text = "Res1";
                labelRes2.Text = "Res2";
                labelRes3.Text = "Res3";
                labelRes4.Text = "Res4";
                labelRes5.Text = "Res5";
                labelRes6.Text = "Res6";
                labelRes7.Text = "Res7";
                labelRes8.Text = "Res8";
                label2.Text = "Falla AC";
                label3.Text = "Falla 1 UR";
                label4.Text = "Falla +1 UR";
                label5.Text = "Fusible Abierto";
                label6.Text = "Tensión Alta CC";
                label24.Text = "Manutención";
                label22.Text = "Flutuación Alta";
                label23.Text = "Flutuación Baja";
                label25.Text = "Falla CAN";
                label26.Text = "Falla USB";
                label27.Text = "Falla Ethernet";
                label28.Text = "Falla RS485";
                label29.Text = "Falla USCC";
                label11.Text = "Falla LVD 1";
                label20.Text = "Falla Contactor 1";
                label12.Text = "Falla LVD 2";
                label21.Text = "Falla Contactor 2";
                label17.Text = "Temperatura Alta";
                label19.Text = "Temperatura Baja";
                label30.Text = "Falla Sensor Temperatura";
                if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
                {
                    label7.Text = "Falla Grupo Vent 1 / Externo";
                    label8.Text = "Falla Grupo Vent 2";
                    label9.Text = "Falla Grupo Vent 3";
                    label11.Text = "Falla LVD";
                    label20.Text = "Falla Contactor";
                }
                else if (Var_Global.Cod_Uscc == 20)
                {
                    label7.Text = "Falla Grupo Vent 1 / Externo";
                    label8.Text = "Falla Grupo Vent 2";
                    label9.Text = "Falla Grupo Vent 3";
                    label11.Text = "Falla LVD 1";
                    label20.Text = "Falla Contactor 1";
                }
                else if (Var_Global.Cod_Uscc == 25)
                {
                    label7.Text = "Falla UDQ 1 / Perif. Externo";
                    label8.Text = "Falla UDQ 2";
                    label9.Text = "Falla UDQ 3";
                }
            }
            else if (inte == 2)
            {
                // English captions, with the same layout and the same Cod_Uscc overrides as the
                // two branches above.
                Text = " ---- Alarms Status ----";
                tabPageBat.Text = "Battery";
                tabPageInfra.Text = "Shelter";
                tabPageRes.Text = "Spare";
                tabPageSist.Text = "System";
                label18.Text = "Battery On Discharge";
                label13.Text = "Battery On Charge";
                label16.Text = "Battery Test";
                label15.Text = "Battery Fail";
                label33.Text = "Current Limit";
                label10.Text = "High Delta Symmetry";
                label14.Text = "Low Delta Symmetry";
                label1.Text = "Delta String Fail";
                labelRes1.Text = "Spare1";
                labelRes2.Text = "Spare2";
                labelRes3.Text = "Spare3";
                labelRes4.Text = "Spare4";
                labelRes5.Text = "Spare5";
                labelRes6.Text = "Spare6";
                labelRes7.Text = "Spare7";
                labelRes8.Text = "Spare8";
                label2.Text = "AC Fail";
                label3.Text = "RU Fail";
                label4.Text = "More 1 RU Fail";
                label5.Text = "Breaker Open";
                label6.Text = "Overvoltage";
                label24.Text = "Maintenance";
                label22.Text = "High Float";
                label23.Text = "Low Float";
                label25.Text = "CAN Fail";
                label26.Text = "USB Fail";
                label27.Text = "Ethernet Fail";
                label28.Text = "RS485 Fail";
                label29.Text = "USCC Fail";
                label11.Text = "LVD 1 Fail";
                label20.Text = "Contator 1 Fail";
                label12.Text = "LVD 2 Fail";
                label21.Text = "Contator 2 Fail";
                label17.Text = "High Temperature";
                label19.Text = "Low Temperature";
                label30.Text = "Temperature Sensor Fail";
                if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
                {
                    label7.Text = "Group Fan 1 Fail / External Pherif.";
                    label8.Text = "Group Fan 2 Fail";
                    label9.Text = "Group Fan 3 Fail";
                    label11.Text = "LVD Fail";
                    label20.Text = "Contator Fail";
                }
                else if (Var_Global.Cod_Uscc == 20)
                {
                    label7.Text = "Group Fan 1 Fail / External Pherif.";
                    label8.Text = "Group Fan 2 Fail";
                    label9.Text = "Group Fan 3 Fail";
                    label11.Text = "LVD 1 Fail";
                    label20.Text = "Contator 1 Fail";
                }
                else if (Var_Global.Cod_Uscc == 25)
                {
                    label7.Text = "UDQ 1 Fail / External";
                    label8.Text = "UDQ 2 Fail";
                    label9.Text = "UDQ 3 Fail";
                }
           }

        }


        #region ----ALARMES DA BATERIA----//

        /// <summary>
        /// Battery discharge row, read from bit 0x08 of measure byte 9. A clear bit shows the At
        /// picture and a set bit shows the Fa picture. With byte 9 = 0x09, 0x09 &amp; 0x08 = 8, so
        /// Fa is shown; the same byte also has bit 0x01 set, which Carrega_Alar_AC reads.
        /// </summary>
        public void Carrega_Alar_Bat_desc()
        {
            // Byte 9 is shared with the charge, AC, 1 UR and Prot_ab rows. Each reads only its own
            // bit, so the order in which these methods are called does not change the result.
            AuxByte = Var_Global.INreportSysMeasure[9];
            // Converting the masked int to decimal does not affect the zero test: a set bit gives
            // the positive mask value.
            AUX = Convert.ToDecimal(AuxByte & 0x08);
            // Zero means the bit is clear, so At is shown and Fa hidden. Both Visible properties
            // are written on every call, so a row that changes state never ends with both pictures
            // shown or neither.
            if (AUX == 0)
            {
                pictureBoxAt_bat_des.Visible = true;
                pictureBoxFa_bat_des.Visible = false;
            }
            else
            {
                pictureBoxAt_bat_des.Visible = false;
                pictureBoxFa_bat_des.Visible = true;
            }
        }

        /// <summary>
        /// Battery charge row, read from bit 0x04 of byte 9, using the same At/Fa rule as the
        /// discharge row.
        /// </summary>
        public void Carrega_Alar_Bat_carga()
        {
            AuxByte = Var_Global.INreportSysMeasure[9];
            AUX = Convert.ToDecimal(AuxByte & 0x04);
            if (AUX == 0)
            {
                pictureBoxAt_bat_carg.Visible = true;
                pictureBoxFa_bat_carg.Visible = false;
            }
            else
            {
                pictureBoxAt_bat_carg.Visible = false;
                pictureBoxFa_bat_carg.Visible = true;
            }
        }

        /// <summary>
        /// Battery failure row, read from bit 0x01 of byte 10. Bit 0x02 of the same byte feeds
        /// Carrega_Alar_Falha_mais_UR.
        /// </summary>
        public void Carrega_Alar_Falha_bat()
        {
            AuxByte = Var_Global.INreportSysMeasure[10];
            AUX = Convert.ToDecimal(AuxByte & 0x01);
            if (AUX == 0)
            {
                pictureBoxAt_fal_bat.Visible = true;
                pictureBoxFa_fal_bat.Visible = false;
            }
            else
            {
                pictureBoxAt_fal_bat.Visible = false;
                pictureBoxFa_fal_bat.Visible = true;
            }
        }

        /// <summary>
        /// Current limit row, read from bit 0x08 of byte 7; no other row in this form reads that
        /// byte.
        /// </summary>
        public void Carrega_Alar_Curr_Limit()
        {
            AuxByte = Var_Global.INreportSysMeasure[7];
            AUX = Convert.ToDecimal(AuxByte & 0x08);
            if (AUX == 0)
            {
                pictureBoxAt_curr_limit.Visible = true;
                pictureBoxFa_curr_limit.Visible = false;
            }
            else
            {
                pictureBoxAt_curr_limit.Visible = false;
                pictureBoxFa_curr_limit.Visible = true;
            }
        }

        /// <summary>
        /// Battery test row, read from the top bit 0x80 of byte 11. When that bit is set, AUX
        /// becomes 128, which is non-zero, so Fa is shown.
        /// </summary>
        public void Carrega_Alar_Test_bat()
        {
            AuxByte = Var_Global.INreportSysMeasure[11];
            AUX = Convert.ToDecimal(AuxByte & 0x80);
            if (AUX == 0)
            {
                pictureBoxAt_tes_bat.Visible = true;
                pictureBoxFa_tes_bat.Visible = false;
            }
            else
            {
                pictureBoxAt_tes_bat.Visible = false;
                pictureBoxFa_tes_bat.Visible = true;
            }
        }
        #endregion


                #region ----ALARMES DOS SINALIZADORES ----//

        /// <summary>
        /// Low symmetry row. Bit 0x01 of byte 12 is read only for code 20. For codes 18, 19 and 25,
        /// the At, Fa and Des pictures and the caption are all hidden, which removes the row from
        /// view. Any other code changes no control, so the row keeps its designer or earlier state.
        /// </summary>
        public void Carrega_Alar_Sime_baixo()
        {
            if (Var_Global.Cod_Uscc == 20)
            {
                AuxByte = Var_Global.INreportSysMeasure[12];
                AUX = Convert.ToDecimal(AuxByte & 0x01);
                if (AUX == 0)
                {
                    pictureBoxAt_sim_baixo.Visible = true;
                    pictureBoxFa_sim_baixo.Visible = false;
                }
                else
                {
                    pictureBoxAt_sim_baixo.Visible = false;
                    pictureBoxFa_sim_baixo.Visible = true;
                }
            }
            else if ((Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 25))
            {
                pictureBoxFa_sim_baixo.Visible = false;
                pictureBoxAt_sim_baixo.Visible = false;
                pictureBoxDes_sim_baixo.Visible = false;
                 label14.Visible = false;
            }
        }

        /// <summary>
        /// High symmetry row, read from bit 0x02 of byte 12. It uses the same split as the low row:
        /// code 20 is read, and codes 18, 19 and 25 are hidden.
        /// </summary>
        public void Carrega_Alar_Sime_alto()
        {
            if (Var_Global.Cod_Uscc == 20)
            {
                AuxByte = Var_Global.INreportSysMeasure[12];
                AUX = Convert.ToDecimal(AuxByte & 0x02);
                if (AUX == 0)
                {
                    pictureBoxAt_sim_alto.Visible = true;
                    pictureBoxFa_sim_alto.Visible = false;
                }
                else
                {
                    pictureBoxAt_sim_alto.Visible = false;
                    pictureBoxFa_sim_alto.Visible = true;
                }
            }
            else if ((Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 25))
            {
                pictureBoxFa_sim_alto.Visible = false;
                pictureBoxAt_sim_alto.Visible = false;
                pictureBoxDes_sim_alto.Visible = false;
                label10.Visible = false;
            }

        }

        /// <summary>
        /// Delta string row, read from bit 0x10 of byte 12 for code 20; codes 18, 19 and 25 hide
        /// the row. With byte 12 = 0x11, both this row and the low symmetry row show Fa.
        /// </summary>
        public void Carrega_Alar_Delta_str()
        {
            if (Var_Global.Cod_Uscc == 20)
            {
                AuxByte = Var_Global.INreportSysMeasure[12];
                AUX = Convert.ToDecimal(AuxByte & 0x10);
                if (AUX == 0)
                {
                    pictureBoxAt_del_str.Visible = true;
                    pictureBoxFa_del_str.Visible = false;
                }
                else
                {
                    pictureBoxAt_del_str.Visible = false;
                    pictureBoxFa_del_str.Visible = true;
                }
            }
            else if((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 25))
            {
                pictureBoxFa_del_str.Visible = false;
                pictureBoxAt_del_str.Visible = false;
                pictureBoxDes_del_str.Visible = false;
                label1.Visible = false;
            }
        }
        #endregion


                #region ---- ALARMES DAS RESERVAS -----//

        /// <summary>
        /// Each spare row uses one bit of byte 32, from Res1 at 0x01 up to Res8 at 0x80. Here the
        /// byte is read before the code check, but the result is used only for codes 18, 19 and 20.
        /// Those codes make the caption visible again on every call, while code 25 hides the
        /// caption and both pictures.
        /// </summary>
        public void Carrega_Alar_Res1()
        {
            AuxByte = Var_Global.INreportSysMeasure[32];
            AUX = Convert.ToDecimal(AuxByte & 0x01);

            if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 20))
            {
                labelRes1.Visible = true;
                if (AUX == 0)
                {
                    pictureBoxAt_Res1.Visible = true;
                    pictureBoxFa_Res1.Visible = false;
                }
                else
                {
                    pictureBoxAt_Res1.Visible = false;
                    pictureBoxFa_Res1.Visible = true;
                }
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                pictureBoxAt_Res1.Visible = false;
                pictureBoxFa_Res1.Visible = false;
                labelRes1.Visible = false;
            }
        }

        /// <summary>
        /// Spare 2 is read from bit 0x02 and follows the same visibility rules as spare 1.
        /// </summary>
        public void Carrega_Alar_Res2()
        {
            AuxByte = Var_Global.INreportSysMeasure[32];
            AUX = Convert.ToDecimal(AuxByte & 0x02);
            if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 20))
            {
                labelRes2.Visible = true;
                if (AUX == 0)
                {
                    pictureBoxAt_Res2.Visible = true;
                    pictureBoxFa_Res2.Visible = false;
                }
                else
                {
                    pictureBoxAt_Res2.Visible = false;
                    pictureBoxFa_Res2.Visible = true;
                }
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                pictureBoxAt_Res2.Visible = false;
                pictureBoxFa_Res2.Visible = false;
                labelRes2.Visible = false;
            }

        }

        /// <summary>
        /// Spare 3, read from bit 0x04, has no Cod_Uscc check. Its row is therefore updated for
        /// every device code, including codes that the other spare rows leave untouched.
        /// </summary>
        public void Carrega_Alar_Res3()
        {
            AuxByte = Var_Global.INreportSysMeasure[32];
            AUX = Convert.ToDecimal(AuxByte & 0x04);
            if (AUX == 0)
            {
                pictureBoxAt_Res3.Visible = true;
                pictureBoxFa_Res3.Visible = false;
            }
            else
            {
                pictureBoxAt_Res3.Visible = false;
                pictureBoxFa_Res3.Visible = true;
            }
        }

        /// <summary>
        /// Spare 4 is read from bit 0x08 and, like spare 3, is updated whatever Cod_Uscc holds.
        /// </summary>
        public void Carrega_Alar_Res4()
        {
            AuxByte = Var_Global.INreportSysMeasure[32];
            AUX = Convert.ToDecimal(AuxByte & 0x08);
            if (AUX == 0)
            {
                pictureBoxAt_Res4.Visible = true;
                pictureBoxFa_Res4.Visible = false;
            }
            else
            {
                pictureBoxAt_Res4.Visible = false;
                pictureBoxFa_Res4.Visible = true;
            }
        }

        /// <summary>
        /// Spare 5 reverses the split used by spares 1 and 2: it is read for codes 20 and 25 and
        /// hidden for 18 and 19. Hiding here turns off only the At and Fa pictures and the caption.
        /// </summary>
        public void Carrega_Alar_Res5()
        {
            if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25))
            {

                AuxByte = Var_Global.INreportSysMeasure[32];
                AUX = Convert.ToDecimal(AuxByte & 0x10);
                if (AUX == 0)
                {
                    pictureBoxAt_Res5.Visible = true;
                    pictureBoxFa_Res5.Visible = false;
                }
                else
                {
                    pictureBoxAt_Res5.Visible = false;
                    pictureBoxFa_Res5.Visible = true;
                }
            }
            else if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
            {
                pictureBoxFa_Res5.Visible = false;
                pictureBoxAt_Res5.Visible = false;
                labelRes5.Visible = false;
            }
        }

        /// <summary>
        /// Spare 6 is read from bit 0x20 and uses the same code split as spare 5.
        /// </summary>
        public void Carrega_Alar_Res6()
        {
            if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25))
            {

                AuxByte = Var_Global.INreportSysMeasure[32];
                AUX = Convert.ToDecimal(AuxByte & 0x20);
                if (AUX == 0)
                {
                    pictureBoxAt_Res6.Visible = true;
                    pictureBoxFa_Res6.Visible = false;
                }
                else
                {
                    pictureBoxAt_Res6.Visible = false;
                    pictureBoxFa_Res6.Visible = true;
                }
            }
            else if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
            {
                pictureBoxFa_Res6.Visible = false;
                pictureBoxAt_Res6.Visible = false;
                labelRes6.Visible = false;
            }
        }

        /// <summary>
        /// Spare 7 is read from bit 0x40 for codes 20 and 25. When it is hidden for codes 18 and
        /// 19, the Des picture is turned off along with the At and Fa pair and the caption.
        /// </summary>
        public void Carrega_Alar_Res7()
        {
            if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25))
            {
                AuxByte = Var_Global.INreportSysMeasure[32];
                AUX = Convert.ToDecimal(AuxByte & 0x40);
                if (AUX == 0)
                {
                    pictureBoxAt_Res7.Visible = true;
                    pictureBoxFa_Res7.Visible = false;
                }
                else
                {
                    pictureBoxAt_Res7.Visible = false;
                    pictureBoxFa_Res7.Visible = true;
                }
            }
            else if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
            {
                pictureBoxFa_Res7.Visible = false;
                pictureBoxAt_Res7.Visible = false;
                pictureBoxDes_Res7.Visible = false;
                labelRes7.Visible = false;
            }
        }

        /// <summary>
        /// Spare 8 is read from the top bit 0x80, so AUX is 128 when the bit is set. Codes 18 and
        /// 19 hide the At and Fa pictures and the caption.
        /// </summary>
        public void Carrega_Alar_Res8()
        {
            if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25))
            {
                AuxByte = Var_Global.INreportSysMeasure[32];
                AUX = Convert.ToDecimal(AuxByte & 0x80);
                if (AUX == 0)
                {
                    pictureBoxAt_Res8.Visible = true;
                    pictureBoxFa_Res8.Visible = false;
                }
                else
                {
                    pictureBoxAt_Res8.Visible = false;
                    pictureBoxFa_Res8.Visible = true;
                }
            }
            else if((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19))
            {
                pictureBoxFa_Res8.Visible = false;
                pictureBoxAt_Res8.Visible = false;
                labelRes8.Visible = false;
            }
        }
        #endregion



                #region ---- ALARMES DO SISTEMA -----//

        /// <summary>
        /// AC failure row, read from bit 0x01 of byte 9.
        /// </summary>
        public void Carrega_Alar_AC()
        {
            AuxByte = Var_Global.INreportSysMeasure[9];
            AUX = Convert.ToDecimal(AuxByte & 0x01);
            if (AUX == 0)
            {
                pictureBoxAt_fal_ac.Visible = true;
                pictureBoxFa_fal_ac.Visible = false;
            }
            else
            {
                pictureBoxAt_fal_ac.Visible = false;
                pictureBoxFa_fal_ac.Visible = true;
            }
        }

        /// <summary>
        /// 1 UR row, read from bit 0x02 of byte 9. The +1 UR row uses the same mask but reads byte
        /// 10, so the two rows can show different states.
        /// </summary>
        public void Carrega_Alar_Falha_1_UR()
        {
            AuxByte = Var_Global.INreportSysMeasure[9];
            AUX = Convert.ToDecimal(AuxByte & 0x02);
            if (AUX == 0)
            {
                pictureBoxAt_fal_ur.Visible = true;
                pictureBoxFa_fal_ur.Visible = false;
            }
            else
            {
                pictureBoxAt_fal_ur.Visible = false;
                pictureBoxFa_fal_ur.Visible = true;
            }
        }

        /// <summary>
        /// +1 UR row, read from bit 0x02 of byte 10, which sits next to the battery failure bit
        /// 0x01 in that byte.
        /// </summary>
        public void Carrega_Alar_Falha_mais_UR()
        {
            AuxByte = Var_Global.INreportSysMeasure[10];
            AUX = Convert.ToDecimal(AuxByte & 0x02);
            if (AUX == 0)
            {
                pictureBoxAt_fal_mais_ur.Visible = true;
                pictureBoxFa_fal_mais_ur.Visible = false;
            }
            else
            {
                pictureBoxAt_fal_mais_ur.Visible = false;
                pictureBoxFa_fal_mais_ur.Visible = true;
            }
        }

        /// <summary>
        /// Prot_ab row, captioned as an open fuse or breaker, read from bit 0x20 of byte 9. With
        /// byte 9 = 0x2C, the charge, discharge and Prot_ab rows show Fa, while the AC and 1 UR
        /// rows show At.
        /// </summary>
        public void Carrega_Alar_Prot_ab()
        {
            AuxByte = Var_Global.INreportSysMeasure[9];
            AUX = Convert.ToDecimal(AuxByte & 0x20);
            if (AUX == 0)
            {
                pictureBoxAt_prot_ab.Visible = true;
                pictureBoxFa_prot_ab.Visible = false;
            }
            else
            {
                pictureBoxAt_prot_ab.Visible = false;
                pictureBoxFa_prot_ab.Visible = true;
            }
        }
        #endregion
    }
}
