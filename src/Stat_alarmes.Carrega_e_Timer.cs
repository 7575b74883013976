/*
 * Shows device alarm states on the alarm-status form by switching picture boxes on and off from
 * status and configuration bytes held in Var_Global. Each Carrega_Alar_ method tests one bit of an
 * INreportSysMeasure byte and shows either its At box (bit clear) or its Fa box (bit set). Each
 * Hab_ method tests bits of INreportConfigBat or INreportConfigUS and shows or hides the matching
 * Des box. Var_Global.Cod_Uscc decides, per model value, whether an indicator is evaluated, hidden
 * with its label, or left as it is. Load names the spare labels, runs the Hab_ pass and then the
 * Carrega_Alar_ pass, and starts timerStatus_alr, whose tick repeats both passes. AuxByte and AUX
 * are scratch fields that each method assigns before it reads them.
 */
using System;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Stat_alarmes : Form
    {
        /// <summary>
        /// Tests bit 16 (0x10) of INreportSysMeasure[9] and shows pictureBoxAt_cc_alta when it is
        /// clear or pictureBoxFa_cc_alta when it is set. Both branches set the two boxes opposite
        /// to each other, so exactly one is visible; for example 0x14 &amp; 16 = 16 shows the Fa
        /// box.
        /// </summary>
        public void Carrega_Alar_CC_alta()
        {
            AuxByte = Var_Global.INreportSysMeasure[9];

            // Masking leaves either 0 or the mask value itself, here 0 or 16, so AUX only ever
            // needs comparing with zero; converting it to decimal does not change that.
            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(16));

            if (AUX == 0)
            {
                pictureBoxAt_cc_alta.Visible = true;
                pictureBoxFa_cc_alta.Visible = false;
            }
            else
            {
                pictureBoxAt_cc_alta.Visible = false;
                pictureBoxFa_cc_alta.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 16 of INreportSysMeasure[11], the byte that the contac_1 (bit 4), contac_2 (bit
        /// 8), Temp_baixa (bit 32) and Temp_alta (bit 64) methods also read. A byte of 0x00 leaves
        /// every one of those showing its At box.
        /// </summary>
        public void Carrega_Alar_Manut()
        {
            AuxByte = Var_Global.INreportSysMeasure[11];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(16));

            if (AUX == 0)
            {
                pictureBoxAt_manut.Visible = true;
                pictureBoxFa_manut.Visible = false;
            }
            else
            {
                pictureBoxAt_manut.Visible = false;
                pictureBoxFa_manut.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 4 of INreportSysMeasure[12]. The same byte feeds Flut_baixa (bit 8), Gr_Vent2
        /// (bit 32), Gr_Vent3 (bit 64) and Sens_temp (bit 128), so one byte value sets five
        /// indicators.
        /// </summary>
        public void Carrega_Alar_Flut_alta()
        {
            AuxByte = Var_Global.INreportSysMeasure[12];
            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(4));

            if (AUX == 0)
            {
                pictureBoxAt_flut_alt.Visible = true;
                pictureBoxFa_flut_alt.Visible = false;
            }
            else
            {
                pictureBoxAt_flut_alt.Visible = false;
                pictureBoxFa_flut_alt.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 8 of INreportSysMeasure[12]; a value of 0x0C sets both this bit and the
        /// Flut_alta bit, so both Fa boxes show.
        /// </summary>
        public void Carrega_Alar_Flut_baixa()
        {
            AuxByte = Var_Global.INreportSysMeasure[12];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(8));

            if (AUX == 0)
            {
                pictureBoxAt_flut_baix.Visible = true;
                pictureBoxFa_flut_baix.Visible = false;
            }
            else
            {
                pictureBoxAt_flut_baix.Visible = false;
                pictureBoxFa_flut_baix.Visible = true;
            }
        }
        /// <summary>
        /// Only Cod_Uscc 20 and 25 evaluate bit 4 of INreportSysMeasure[10]. Value 18 hides the At
        /// and Fa boxes and label25, value 19 also hides pictureBoxDes_can, and any other value
        /// leaves every control here as it already was.
        /// </summary>
        public void Carrega_Alar_Falha_CAN()
        {
            if (Var_Global.Cod_Uscc == 20 || Var_Global.Cod_Uscc == 25)
            {
                AuxByte = Var_Global.INreportSysMeasure[10];

                AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(4));

                if (AUX == 0)
                {
                    pictureBoxAt_can.Visible = true;
                    pictureBoxFa_can.Visible = false;
                }
                else
                {
                    pictureBoxAt_can.Visible = false;
                    pictureBoxFa_can.Visible = true;
                }
            }
            /*
             ***************************************
             * Comportamento do usuário 100 desativa
             * as opções não disponíveis
             **************************************
             */
            else if (Var_Global.Cod_Uscc == 18)
            {
                // For 18 pictureBoxDes_can keeps whatever visibility it has, unlike the 19 branch
                // below.
                pictureBoxFa_can.Visible = false;
                pictureBoxAt_can.Visible = false;
                label25.Visible = false;
            }
            else if (Var_Global.Cod_Uscc == 19)
            {
                pictureBoxFa_can.Visible = false;
                pictureBoxAt_can.Visible = false;
                pictureBoxDes_can.Visible = false;
                label25.Visible = false;
            }

        }
        /// <summary>
        /// Uses bit 8 of INreportSysMeasure[10]. In that byte CAN uses bit 4, ether 16, USCC 32,
        /// RS485 64 and Gr_Vent1 128, so bits 1 and 2 are not read by this form.
        /// </summary>
        public void Carrega_Alar_Falha_USB()
        {
            AuxByte = Var_Global.INreportSysMeasure[10];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(8));

            if (AUX == 0)
            {
                pictureBoxAt_usb.Visible = true;
                pictureBoxFa_usb.Visible = false;
            }
            else
            {

                pictureBoxAt_usb.Visible = false;
                pictureBoxFa_usb.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 16 of INreportSysMeasure[10]; for example a byte of 0x18 sets both this bit and
        /// the USB bit, so both Fa boxes show.
        /// </summary>
        public void Carrega_Alar_Falha_ether()
        {

            AuxByte = Var_Global.INreportSysMeasure[10];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(16));

            if (AUX == 0)
            {
                pictureBoxAt_ether.Visible = true;
                pictureBoxFa_ether.Visible = false;
            }
            else
            {
                pictureBoxAt_ether.Visible = false;
                pictureBoxFa_ether.Visible = true;
            }
        }
        /// <summary>
        /// Only Cod_Uscc 20 evaluates bit 64 of INreportSysMeasure[10]. Values 18 and 19 hide both
        /// boxes and label28, while 25 or any other value changes nothing, so the boxes keep their
        /// current visibility.
        /// </summary>
        public void Carrega_Alar_Falha_RS485()
        {

            if (Var_Global.Cod_Uscc == 20)
            {
                AuxByte = Var_Global.INreportSysMeasure[10];

                AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(64));

                if (AUX == 0)
                {
                    pictureBoxAt_rs485.Visible = true;
                    pictureBoxFa_rs485.Visible = false;
                }
                else
                {
                    pictureBoxAt_rs485.Visible = false;
                    pictureBoxFa_rs485.Visible = true;
                }
            }
            /*
             ***************************************
             * Comportamento do usuário 100 desativa
             * as opções não disponíveis
             **************************************
             */
            else if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19)
            {
                pictureBoxFa_rs485.Visible = false;
                pictureBoxAt_rs485.Visible = false;
                label28.Visible = false;
            }
        }
        /// <summary>
        /// Uses bit 32 of INreportSysMeasure[10]; 0x20 shows the Fa box, and 0x00 shows the At box.
        /// </summary>
        public void Carrega_Alar_Falha_USCC()
        {
            AuxByte = Var_Global.INreportSysMeasure[10];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(32));

            if (AUX == 0)
            {
                pictureBoxAt_uscc.Visible = true;
                pictureBoxFa_uscc.Visible = false;
            }
            else
            {
                pictureBoxAt_uscc.Visible = false;
                pictureBoxFa_uscc.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 128 of INreportSysMeasure[9], the same byte as CC_alta (bit 16) and LVD2 (bit
        /// 64).
        /// </summary>
        public void Carrega_Alar_LVD1()
        {
            AuxByte = Var_Global.INreportSysMeasure[9];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxAt_LVD1.Visible = true;
                pictureBoxFa_LVD1.Visible = false;
            }
            else
            {
                pictureBoxAt_LVD1.Visible = false;
                pictureBoxFa_LVD1.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 4 of INreportSysMeasure[11]. Its Des box is driven by Hab_LVD1 together with
        /// pictureBoxDes_LVD1, not by a Hab_ method of its own.
        /// </summary>
        public void Carrega_Alar_Falha_contac_1()
        {
            AuxByte = Var_Global.INreportSysMeasure[11];
            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(4));

            if (AUX == 0)
            {
                pictureBoxAt_contc_1.Visible = true;
                pictureBoxFa_contc_1.Visible = false;
            }
            else
            {
                pictureBoxAt_contc_1.Visible = false;
                pictureBoxFa_contc_1.Visible = true;
            }
        }
        /// <summary>
        /// Only Cod_Uscc 20 evaluates bit 64 of INreportSysMeasure[9]. Values 18 and 19 hide At,
        /// Fa, pictureBoxDes_LVD2 and label12, the same Des box and label that Hab_LVD2 hides for
        /// those values earlier in the same pass.
        /// </summary>
        public void Carrega_Alar_LVD2()
        {
            if (Var_Global.Cod_Uscc == 20)
            {
                AuxByte = Var_Global.INreportSysMeasure[9];

                AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(64));

                if (AUX == 0)
                {
                    pictureBoxAt_LVD2.Visible = true;
                    pictureBoxFa_LVD2.Visible = false;
                }
                else
                {
                    pictureBoxAt_LVD2.Visible = false;
                    pictureBoxFa_LVD2.Visible = true;
                }
            }
            else if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19)
            {
                pictureBoxFa_LVD2.Visible = false;
                pictureBoxAt_LVD2.Visible = false;
                pictureBoxDes_LVD2.Visible = false;
                label12.Visible = false;
            }

        }
        /// <summary>
        /// Only Cod_Uscc 20 evaluates bit 8 of INreportSysMeasure[11]. Values 18 and 19 hide the At
        /// and Fa boxes and label21, and pictureBoxDes_contc_2 is handled by Hab_LVD2.
        /// </summary>
        public void Carrega_Alar_Falha_contac_2()
        {
            if (Var_Global.Cod_Uscc == 20)
            {
                AuxByte = Var_Global.INreportSysMeasure[11];
                AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(8));

                if (AUX == 0)
                {
                    pictureBoxAt_contc_2.Visible = true;
                    pictureBoxFa_contc_2.Visible = false;
                }
                else
                {
                    pictureBoxAt_contc_2.Visible = false;
                    pictureBoxFa_contc_2.Visible = true;
                }
            }
            /*
             ***************************************
             * Comportamento do usuário 100 desativa
             * as opções não disponíveis
             **************************************
             */
            else if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19)
            {
                pictureBoxFa_contc_2.Visible = false;
                pictureBoxAt_contc_2.Visible = false;
                label21.Visible = false;
            }
        }
        /// <summary>
        /// Uses bit 64 of INreportSysMeasure[11]; for example 0x60 also sets the Temp_baixa bit, so
        /// both temperature Fa boxes show.
        /// </summary>
        public void Carrega_Alar_Temp_alta()
        {
            AuxByte = Var_Global.INreportSysMeasure[11];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(64));

            if (AUX == 0)
            {
                pictureBoxAt_temp_alt.Visible = true;
                pictureBoxFa_temp_alt.Visible = false;
            }
            else
            {
                pictureBoxAt_temp_alt.Visible = false;
                pictureBoxFa_temp_alt.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 32 of INreportSysMeasure[11].
        /// </summary>
        public void Carrega_Alar_Temp_baixa()
        {
            AuxByte = Var_Global.INreportSysMeasure[11];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(32));

            if (AUX == 0)
            {
                pictureBoxAt_temp_bai.Visible = true;
                pictureBoxFa_temp_bai.Visible = false;
            }
            else
            {
                pictureBoxAt_temp_bai.Visible = false;
                pictureBoxFa_temp_bai.Visible = true;
            }
        }
        /// <summary>
        /// Uses the top bit, 128, of INreportSysMeasure[12]; 0x80 &amp; 128 = 128 shows the Fa box.
        /// </summary>
        public void Carrega_Alar_Falha_Sens_temp()
        {
            AuxByte = Var_Global.INreportSysMeasure[12];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxAt_sens_temp.Visible = true;
                pictureBoxFa_sens_temp.Visible = false;
            }
            else
            {
                pictureBoxAt_sens_temp.Visible = false;
                pictureBoxFa_sens_temp.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 128 of INreportSysMeasure[10], whereas the two other fan-group alarms read byte
        /// 12.
        /// </summary>
        public void Carrega_Alar_Falha_Gr_Vent1()
        {
            AuxByte = Var_Global.INreportSysMeasure[10];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxAt_gr_vent_1.Visible = true;
                pictureBoxFa_gr_vent_1.Visible = false;
            }
            else
            {
                pictureBoxAt_gr_vent_1.Visible = false;
                pictureBoxFa_gr_vent_1.Visible = true;
            }
        }
        /// <summary>
        /// Uses bit 32 of INreportSysMeasure[12].
        /// </summary>
        public void Carrega_Alar_Falha_Gr_Vent2()
        {
            AuxByte = Var_Global.INreportSysMeasure[12];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(32));

            if (AUX == 0)
            {
                pictureBoxAt_gr_vent_2.Visible = true;
                pictureBoxFa_gr_vent_2.Visible = false;
            }
            else
            {
                pictureBoxAt_gr_vent_2.Visible = false;
                pictureBoxFa_gr_vent_2.Visible = true;
            }
        }
        /// <summary>
        /// Cod_Uscc 18, 20 and 25 evaluate bit 64 of INreportSysMeasure[12]. Value 19 hides At, Fa,
        /// pictureBoxDes_gr_vent_3 and label9. Because this runs after Hab_Gr_Vent3 in the same
        /// load or tick, that hiding wins over whatever Hab_Gr_Vent3 just set on the Des box.
        /// </summary>
        public void Carrega_Alar_Falha_Gr_Vent3()
        {
            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 20 || Var_Global.Cod_Uscc == 25)
            {
                AuxByte = Var_Global.INreportSysMeasure[12];

                AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(64));

                if (AUX == 0)
                {
                    pictureBoxAt_gr_vent_3.Visible = true;
                    pictureBoxFa_gr_vent_3.Visible = false;
                }
                else
                {
                    pictureBoxAt_gr_vent_3.Visible = false;
                    pictureBoxFa_gr_vent_3.Visible = true;
                }
            }
            else if (Var_Global.Cod_Uscc == 19)
            {
                pictureBoxFa_gr_vent_3.Visible = false;
                pictureBoxAt_gr_vent_3.Visible = false;
                pictureBoxDes_gr_vent_3.Visible = false;
                label9.Visible = false;
            }

        }

        /// <summary>
        /// Uses bit 1 of INreportSysMeasure[32]. Cod_Uscc 18, 19 and 20 hide label31 and both
        /// boxes, 25 shows label31 and label32 and picks At or Fa, and other values change nothing.
        /// </summary>
        public void Carrega_Alar_Falha_Fugamenos()
        {
            AuxByte = Var_Global.INreportSysMeasure[32];
            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(1));

            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
            {
                label31.Visible = false;
                pictureBoxAt_fugamenos.Visible = false;
                pictureBoxFa_fugamenos.Visible = false;
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                // label32 belongs to the Fugamais indicator and is also set by
                // Carrega_Alar_Falha_Fugamais, which both passes call right after this method.
                label31.Visible = true;
                label32.Visible = true;

                if (AUX == 0)
                {
                    pictureBoxAt_fugamenos.Visible = true;
                    pictureBoxFa_fugamenos.Visible = false;
                }
                else
                {
                    pictureBoxAt_fugamenos.Visible = false;
                    pictureBoxFa_fugamenos.Visible = true;
                }
            }
        }

        /// <summary>
        /// Uses bit 2 of INreportSysMeasure[32], split by Cod_Uscc the same way as Fugamenos. For
        /// example a byte of 0x03 with Cod_Uscc 25 shows both Fa boxes.
        /// </summary>
        public void Carrega_Alar_Falha_Fugamais()
        {
            AuxByte = Var_Global.INreportSysMeasure[32];
            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(2));

            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
            {
                label32.Visible = false;
                pictureBoxAt_fugamais.Visible = false;
                pictureBoxFa_fugamais.Visible = false;
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                label32.Visible = true;

                if (AUX == 0)
                {
                    pictureBoxAt_fugamais.Visible = true;
                    pictureBoxFa_fugamais.Visible = false;

                }
                else
                {
                    pictureBoxAt_fugamais.Visible = false;
                    pictureBoxFa_fugamais.Visible = true;
                }
            }
        }
        /// <summary>
        /// Takes the low two bits of INreportConfigBat[22] and shows the Des box only when both are
        /// clear. For example 0x04 &amp; 3 = 0 shows it, and 0x01 &amp; 3 = 1 hides it.
        /// </summary>
        public void Hab_tipo_carga()
        {
            AuxByte = Var_Global.INreportConfigBat[22];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(3));

            if (AUX == 0)
            {
                pictureBoxDes_bat_carg.Visible = true;
            }
            else
            {
                pictureBoxDes_bat_carg.Visible = false;
            }
        }
        /// <summary>
        /// One bit, 128 of INreportConfigBat[51], drives both symmetry Des boxes together, so they
        /// are never shown apart.
        /// </summary>
        public void Hab_Delta_sime()
        {
            AuxByte = Var_Global.INreportConfigBat[51];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxDes_sim_alto.Visible = true;
                pictureBoxDes_sim_baixo.Visible = true;
            }
            else
            {
                pictureBoxDes_sim_alto.Visible = false;
                pictureBoxDes_sim_baixo.Visible = false;
            }
        }
        /// <summary>
        /// Bit 32 of INreportConfigBat[7] drives pictureBoxDes_LVD1 and pictureBoxDes_contc_1
        /// together.
        /// </summary>
        public void Hab_LVD1()
        {
            AuxByte = Var_Global.INreportConfigBat[7];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(32));

            if (AUX == 0)
            {
                pictureBoxDes_LVD1.Visible = true;
                pictureBoxDes_contc_1.Visible = true;
            }
            else
            {
                pictureBoxDes_LVD1.Visible = false;
                pictureBoxDes_contc_1.Visible = false;
            }
        }
        /// <summary>
        /// INreportConfigBat[7] is shared with Hab_LVD1 (bit 32) and Hab_Test_Bat (low two bits).
        /// Cod_Uscc 18 and 19 hide both Des boxes and label12 whatever bit 64 holds, 20 follows the
        /// bit, and other values leave them unchanged.
        /// </summary>
        public void Hab_LVD2()
        {
            AuxByte = Var_Global.INreportConfigBat[7];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(64));

            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19)
            {
                pictureBoxDes_LVD2.Visible = false;
                pictureBoxDes_contc_2.Visible = false;
                label12.Visible = false;
            }
            else if (Var_Global.Cod_Uscc == 20)
            {
                if (AUX == 0)
                {
                    pictureBoxDes_LVD2.Visible = true;
                    pictureBoxDes_contc_2.Visible = true;
                }
                else
                {
                    pictureBoxDes_LVD2.Visible = false;
                    pictureBoxDes_contc_2.Visible = false;
                }
            }
        }
        /// <summary>
        /// Uses bit 128 of INreportConfigBat[52]: clear shows the Des box and set hides it.
        /// </summary>
        public void Hab_Flut_alta()
        {
            AuxByte = Var_Global.INreportConfigBat[52];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxDes_flut_alt.Visible = true;
            }
            else
            {
                pictureBoxDes_flut_alt.Visible = false;
            }
        }
        /// <summary>
        /// Uses bit 128 of INreportConfigBat[54], the same polarity as Hab_Flut_alta.
        /// </summary>
        public void Hab_Flut_Baixa()
        {
            AuxByte = Var_Global.INreportConfigBat[54];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxDes_flut_Baix.Visible = true;
            }
            else
            {
                pictureBoxDes_flut_Baix.Visible = false;
            }
        }
        /// <summary>
        /// Reads two bits of INreportConfigUS[43] into Aux_alr_fan (bit 1) and Aux_gr_fan (bit 8),
        /// then bit 8 of INreportConfigUS[9]. The Des box is hidden when that byte-9 bit is set,
        /// and otherwise only when both byte-43 bits are set. For example, with byte 9 = 0, a byte
        /// 43 of 0x09 hides it and 0x08 shows it.
        /// </summary>
        public void Hab_Gr_Vent1()
        {
            AuxByte = Var_Global.INreportConfigUS[43];

            Aux_alr_fan = Convert.ToDecimal(AuxByte & Convert.ToByte(1));
            Aux_gr_fan = Convert.ToDecimal(AuxByte & Convert.ToByte(8));

            // AuxByte is overwritten here, but the two byte-43 bits are already in Aux_alr_fan and
            // Aux_gr_fan, so the tests below still see them.
            AuxByte = Var_Global.INreportConfigUS[9];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(8));

            // The byte-9 bit is tested first and overrides the byte-43 bits whenever it is set.
            if (AUX == 8)
                pictureBoxDes_gr_vent_1.Visible = false;
            else if (Aux_gr_fan == 0)
                pictureBoxDes_gr_vent_1.Visible = true;
            else
            {
                if (Aux_alr_fan == 0)
                    pictureBoxDes_gr_vent_1.Visible = true;
                else
                    pictureBoxDes_gr_vent_1.Visible = false;
            }
        }

        /// <summary>
        /// Same rule as Hab_Gr_Vent1 with bits 2 and 16 of INreportConfigUS[43], but with no byte-9
        /// override. For example 0x12 hides the Des box, while 0x10 shows it because bit 2 is
        /// clear.
        /// </summary>
        public void Hab_Gr_Vent2()
        {
            AuxByte = Var_Global.INreportConfigUS[43];

            Aux_alr_fan = Convert.ToDecimal(AuxByte & Convert.ToByte(2));
            Aux_gr_fan = Convert.ToDecimal(AuxByte & Convert.ToByte(16));

            if (Aux_gr_fan == 0)
                pictureBoxDes_gr_vent_2.Visible = true;
            else
            {
                if (Aux_alr_fan == 0)
                    pictureBoxDes_gr_vent_2.Visible = true;
                else
                    pictureBoxDes_gr_vent_2.Visible = false;
            }
        }
        /// <summary>
        /// Uses bits 4 and 32 of INreportConfigUS[43]: 0x24 hides the Des box, and any value
        /// missing either bit shows it. For Cod_Uscc 19 Carrega_Alar_Falha_Gr_Vent3 hides the box
        /// again afterwards.
        /// </summary>
        public void Hab_Gr_Vent3()
        {
            AuxByte = Var_Global.INreportConfigUS[43];

            Aux_alr_fan = Convert.ToDecimal(AuxByte & Convert.ToByte(4));
            Aux_gr_fan = Convert.ToDecimal(AuxByte & Convert.ToByte(32));

            if (Aux_gr_fan == 0)
                pictureBoxDes_gr_vent_3.Visible = true;
            else
            {
                if (Aux_alr_fan == 0)
                    pictureBoxDes_gr_vent_3.Visible = true;
                else
                    pictureBoxDes_gr_vent_3.Visible = false;
            }
        }

        /// <summary>
        /// Uses bit 128 of INreportConfigUS[25]; Hab_Temp_baixa reads bit 64 of the same byte.
        /// </summary>
        public void Hab_Temp_alta()
        {
            AuxByte = Var_Global.INreportConfigUS[25];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxDes_temp_alt.Visible = true;
            }
            else
            {
                pictureBoxDes_temp_alt.Visible = false;
            }
        }
        /// <summary>
        /// Uses bit 64 of INreportConfigUS[25]: clear shows the Des box and set hides it.
        /// </summary>
        public void Hab_Temp_baixa()
        {
            AuxByte = Var_Global.INreportConfigUS[25];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(64));

            if (AUX == 0)
            {
                pictureBoxDes_temp_bai.Visible = true;
            }
            else
            {
                pictureBoxDes_temp_bai.Visible = false;
            }
        }
        /// <summary>
        /// Treats the low two bits of INreportConfigBat[7] as a value from 0 to 3 and shows the Des
        /// box only when it equals 2. For example 0x22 &amp; 3 = 2 shows it, while 0x23 &amp; 3 = 3
        /// hides it.
        /// </summary>
        public void Hab_Test_Bat()
        {
            AuxByte = Var_Global.INreportConfigBat[7];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(3));

            if (AUX == 2)
            {
                pictureBoxDes_tes_bat.Visible = true;
            }
            else
            {
                pictureBoxDes_tes_bat.Visible = false;
            }

        }
        /// <summary>
        /// Uses bit 128 of INreportConfigBat[4]: clear shows the Des box and set hides it.
        /// </summary>
        public void Hab_Delt_string()
        {
            AuxByte = Var_Global.INreportConfigBat[4];

            AUX = Convert.ToDecimal(AuxByte & Convert.ToByte(128));

            if (AUX == 0)
            {
                pictureBoxDes_del_str.Visible = true;
            }
            else
            {
                pictureBoxDes_del_str.Visible = false;
            }
        }
        /// <summary>
        /// Its polarity is the reverse of the other Hab_ methods: the Des box is shown when bit 16
        /// of INreportConfigUS[26] is set. It reads the byte directly and leaves AuxByte untouched.
        /// The low two bits of this same byte select the configuration error message in Load and in
        /// the tick.
        /// </summary>
        public void Hab_Res_7()
        {

            AUX = Convert.ToDecimal(Var_Global.INreportConfigUS[26] & Convert.ToByte(16));

            if (AUX == 0)
            {
                pictureBoxDes_Res7.Visible = false;
            }
            else
            {
                pictureBoxDes_Res7.Visible = true;
            }
        }
        private void Stat_alarmes_Load(object sender, EventArgs e)
        {
            try
            {
                // A nonzero ErroLoad skips all drawing and closes the form with an error message
                // instead.
                if (Var_Global.ErroLoad == 0)
                {

                    //Nomeando as reservas
                    String Aux = "";
                    // The six spare names come from bytes 2 to 61 of INreportConfigSpareText_1_6,
                    // ten bytes each, converted one byte per character. labelRes1 takes 2..11 and
                    // labelRes6 takes 52..61, and indexes 0 and 1 are never read.
                    for (int i = 2; i <= 11; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                    }
                    labelRes1.Text = Aux;
                    Aux = "";
                    for (int i = 12; i <= 21; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                    }
                    labelRes2.Text = Aux;
                    Aux = "";
                    for (int i = 22; i <= 31; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                    }
                    labelRes3.Text = Aux;
                    Aux = "";
                    for (int i = 32; i <= 41; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                    }
                    labelRes4.Text = Aux;
                    Aux = "";
                    for (int i = 42; i <= 51; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                    }
                    labelRes5.Text = Aux;
                    Aux = "";
                    for (int i = 52; i <= 61; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                    }
                    labelRes6.Text = Aux;
                    Aux = "";
                    // Names 7 and 8 use the same offsets, 2..11 and 12..21, in the second buffer
                    // INreportConfigSpareText_7_8.
                    for (int i = 2; i <= 11; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_7_8[i]));
                    }
                    labelRes7.Text = Aux;
                    Aux = "";
                    for (int i = 12; i <= 21; i++)
                    {
                        Aux += Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_7_8[i]));
                    }
                    labelRes8.Text = Aux;
                    //------------------------------------------------------------------------------
                    //Habilitação/desabilitação das legendas
                    Hab_tipo_carga();
                    Hab_Delta_sime();
                    Hab_LVD1();
                    Hab_LVD2();
                    Hab_Flut_alta();
                    Hab_Flut_Baixa();
                    Hab_Gr_Vent1();
                    Hab_Gr_Vent2();
                    Hab_Gr_Vent3();
                    Hab_Temp_alta();
                    Hab_Temp_baixa();
                    Hab_Test_Bat();
                    Hab_Delt_string();
                    Hab_Res_7();
                    //-------------------------------------------------------------------------------

                    //-------------------------------------------------------------------------------
                    //Carregando alarmes
                    Carrega_Alar_AC();
                    // The Carrega_Alar_ pass runs after the Hab_ pass because LVD2, Falha_Gr_Vent3
                    // and Falha_CAN hide Des boxes and labels for some Cod_Uscc values. Running
                    // them last keeps those controls hidden even where a Hab_ method has just made
                    // them visible.
                    Carrega_Alar_Falha_1_UR();
                    Carrega_Alar_Bat_carga();
                    Carrega_Alar_Bat_desc();
                    Carrega_Alar_CC_alta();
                    Carrega_Alar_Prot_ab();
                    Carrega_Alar_LVD2();
                    Carrega_Alar_LVD1();
                    Carrega_Alar_Falha_bat();
                    Carrega_Alar_Falha_mais_UR();
                    Carrega_Alar_Falha_CAN();
                    Carrega_Alar_Falha_USB();
                    Carrega_Alar_Falha_ether();
                    Carrega_Alar_Falha_USCC();
                    Carrega_Alar_Falha_RS485();
                    Carrega_Alar_Falha_Gr_Vent1();
                    Carrega_Alar_Falha_contac_1();
                    Carrega_Alar_Falha_contac_2();
                    Carrega_Alar_Manut();
                    Carrega_Alar_Temp_baixa();
                    Carrega_Alar_Temp_alta();
                    Carrega_Alar_Test_bat();
                    Carrega_Alar_Sime_baixo();
                    Carrega_Alar_Sime_alto();
                    Carrega_Alar_Flut_alta();
                    Carrega_Alar_Flut_baixa();
                    Carrega_Alar_Delta_str();
                    Carrega_Alar_Falha_Gr_Vent2();
                    Carrega_Alar_Falha_Gr_Vent3();
                    Carrega_Alar_Falha_Sens_temp();
                    Carrega_Alar_Falha_Fugamenos();
                    Carrega_Alar_Falha_Fugamais();
                    Carrega_Alar_Res1();
                    Carrega_Alar_Res2();
                    Carrega_Alar_Res3();
                    Carrega_Alar_Res4();
                    Carrega_Alar_Res5();
                    Carrega_Alar_Res6();
                    Carrega_Alar_Res7();
                    Carrega_Alar_Res8();
                    //-------------------------------------------------------------------------------
                    //Ativa o timer
                    timerStatus_alr.Enabled = true;
                }
                else
                {
                    // The timer is turned off before the modal message so that no tick runs while
                    // the message waits for the user; the form then closes.
                    timerStatus_alr.Enabled = false;
                    // Msg_Config_Erro receives only the low two bits of INreportConfigUS[26], a
                    // value from 0 to 3.
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & Convert.ToByte(3))), "Power Control");
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as an index past the end of a buffer, is shown as a message
                // box, and the form stays open. If it happens before the timer line, this path
                // does not enable the timer.
                MessageBox.Show(ex.Message);
            }

        }

        private void Stat_alarmes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer here keeps further ticks from running against the controls of a
            // closed form.
            timerStatus_alr.Enabled = false;
        }

        /// <summary>
        /// Repeats Load's Hab_ and Carrega_Alar_ passes on each interval but does not rebuild the
        /// spare names, so those labels keep the text set at load. This pass also calls
        /// Carrega_Alar_Curr_Limit, which Load does not call.
        /// </summary>
        private void timerStatus_alr_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Var_Global.ErroLoad == 0)
                {
                    //Habilitação/desabilitação das legendas
                    Hab_tipo_carga();
                    Hab_Delta_sime();
                    Hab_LVD1();
                    Hab_LVD2();
                    Hab_Flut_alta();
                    Hab_Flut_Baixa();
                    Hab_Gr_Vent1();
                    Hab_Gr_Vent2();
                    Hab_Gr_Vent3();
                    Hab_Temp_alta();
                    Hab_Temp_baixa();
                    Hab_Test_Bat();
                    Hab_Delt_string();
                    Hab_Res_7();
                    //-------------------------------------------------------------------------------

                    //-------------------------------------------------------------------------------
                    //Carregando alarmes
                    Carrega_Alar_AC();
                    Carrega_Alar_Falha_1_UR();
                    Carrega_Alar_Bat_carga();
                    Carrega_Alar_Bat_desc();
                    Carrega_Alar_CC_alta();
                    Carrega_Alar_Prot_ab();
                    Carrega_Alar_LVD2();
                    Carrega_Alar_LVD1();
                    Carrega_Alar_Falha_bat();
                    Carrega_Alar_Curr_Limit();
                    Carrega_Alar_Falha_mais_UR();
                    Carrega_Alar_Falha_CAN();
                    Carrega_Alar_Falha_USB();
                    Carrega_Alar_Falha_ether();
                    Carrega_Alar_Falha_USCC();
                    Carrega_Alar_Falha_RS485();
                    Carrega_Alar_Falha_Gr_Vent1();
                    Carrega_Alar_Falha_contac_1();
                    Carrega_Alar_Falha_contac_2();
                    Carrega_Alar_Manut();
                    Carrega_Alar_Temp_baixa();
                    Carrega_Alar_Temp_alta();
                    Carrega_Alar_Test_bat();
                    Carrega_Alar_Sime_baixo();
                    Carrega_Alar_Sime_alto();
                    Carrega_Alar_Flut_alta();
                    Carrega_Alar_Flut_baixa();
                    Carrega_Alar_Delta_str();
                    Carrega_Alar_Falha_Gr_Vent2();
                    Carrega_Alar_Falha_Gr_Vent3();
                    Carrega_Alar_Falha_Sens_temp();
                    Carrega_Alar_Falha_Fugamenos();
                    Carrega_Alar_Falha_Fugamais();
                    Carrega_Alar_Res1();
                    Carrega_Alar_Res2();
                    Carrega_Alar_Res3();
                    Carrega_Alar_Res4();
                    Carrega_Alar_Res5();
                    Carrega_Alar_Res6();
                    Carrega_Alar_Res7();
                    Carrega_Alar_Res8();
                }
                else
                {
                    // As in Load, the timer stops before the message so that the error is shown
                    // only once before the form closes.
                    timerStatus_alr.Enabled = false;
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & Convert.ToByte(3))), "Power Control");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The timer stays enabled after an exception, so the next tick tries again, and an
                // error that persists shows a message at each interval.
                MessageBox.Show(ex.Message);
            }
        }

        private void panelSis_alr_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit Dispose call (disposing true)
            // and when it exists; the base Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
