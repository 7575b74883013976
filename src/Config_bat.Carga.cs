/*
 * Fills the battery configuration form from the bytes in Var_Global.INreportConfigBat and keeps
 * the dependent controls enabled, disabled or hidden to match them. timerBat_Tick polls: when
 * Var_Global.ErroLoad is nonzero it shows an error and closes the form, while
 * Var_Global.InOUTcontrol is nonzero it only advances a progress bar, and once that flag is zero
 * it decodes every field and stops the timer, whether the decode finishes or throws. Most numbers
 * are big-endian pairs (high*256+low), some in tenths, flags are single bits, and several bytes
 * pack more than one field. Var_Global.Cod_Uscc picks which controls show and, for 25, the ranges
 * and bit positions used. After the decode the Habilita_desabilita and Verifica helpers set
 * control states, the change handlers at the end rerun them when a checkbox or combo box changes,
 * and Senha_OK locks or unlocks the editable panels from Var_Global.Senha_OK.
 */
using System;
using System.Windows.Forms;

namespace Power_Control
{
    public partial class Config_bat : Form
    {
      
        /// <summary>
        /// Runs once per timer tick. ErroLoad is tested first and InOUTcontrol second, and only the
        /// path where both are zero reads the report buffer, so this handler never decodes while
        /// InOUTcontrol is nonzero.
        /// </summary>
        private void timerBat_Tick(object sender, EventArgs e)
        {
            // aux and aux_conv are decimal so that dividing a raw 16-bit value by 10 keeps the
            // tenth: 1051 / 10 gives 105.1 rather than the integer 105.
            decimal aux;
            // Holds one raw report byte while its bit fields are masked and shifted out; several
            // blocks below reuse it without reloading.
            byte temp_byte;
            decimal aux_conv;

             // A nonzero load error skips all decoding and goes to the branch at the end that
             // closes the form.
             if (Var_Global.ErroLoad == 0)
            {
                
                // While InOUTcontrol is nonzero the else branch only moves the progress bar, and
                // the decode waits for a later tick on which it reads zero.
                if (Var_Global.InOUTcontrol==0)
                {
                    // Sets the bar to 5, the value at which the waiting branch stops counting,
                    // before hiding it.
                    progressBarCarre.Value = 5;
                    progressBarCarre.Visible = false;
                    // Enables the form so the user can edit the decoded values.
                    this.Enabled = true;
                    // Applies the password lock before decoding. Senha_OK only changes panels when
                    // panelTaxa_ct.Enabled disagrees with Var_Global.Senha_OK.
                    Senha_OK();
                    // Starts at DateTime.MinValue (year 1, month 1, day 1, midnight), so the Data
                    // e Hora block can build the stored date by adding zero-based day, month and
                    // year counts.
                    DateTime myDateBat = DateTime.MinValue;
                    // A NumericUpDown throws ArgumentOutOfRangeException when a decoded value
                    // falls outside its Minimum..Maximum. The catch below then stops the timer
                    // and shows the message, so the decode does not run again on the next
                    // tick.
                    try
                    {
                        // Codes 18 and 19 hide the shunt controls and decode no shunt fields. The
                        // Maximum of -46 is set before the Tensao Final block assigns its negated
                        // value, so a decoded value above it throws into the catch: raw 450 gives
                        // -45.0 and fails.
                        if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19  )
                        {
                            comboBoxShunt.Visible = false;
                            label48.Visible = false;
                            numericUpDownQtd_Shunt.Visible = false;
                            label61.Visible = false;

                            numericUpDownTen_Final.Maximum = -46;
                            
                        } 
                        else if (Var_Global.Cod_Uscc == 20)
                        {
                            // Code 20 shows the shunt controls and decodes both the shunt type and
                            // the shunt count.
                            comboBoxShunt.Visible = true;
                            label48.Visible = true;
                            numericUpDownQtd_Shunt.Visible = true;
                            label61.Visible = true;
                            // For 20 the final voltage is also stored negated but may reach -43,
                            // so raw values of 430 and up are accepted.
                            numericUpDownTen_Final.Maximum = -43;

                            //////////////// Tipo de Shunt ////////////////////////////////////
                            temp_byte = Var_Global.INreportConfigBat[22];
                            // Keeps bits 4 to 7 of byte 22. The low bits of that byte hold the
                            // charge type and the TPresBat flag, which are decoded later. Each
                            // multiple of 16 from 0 to 128 selects item value/16: 0x35 & 240 = 48
                            // selects Items[3]. A masked value of 144 or more matches no branch
                            // and leaves the selection unchanged.
                            aux = System.Convert.ToDecimal(temp_byte & 240);
                            if (aux == 0)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[0];
                            }

                            if (aux == 16)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[1];
                            }

                            if (aux == 32)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[2];
                            }

                            if (aux == 48)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[3];
                            }

                            if (aux == 64)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[4];
                            }

                            if (aux == 80)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[5];
                            }

                            if (aux == 96)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[6];
                            }

                            if (aux == 112)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[7];
                            }

                            if (aux == 128)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[8];
                            }
                            //////////////// FIM Tipo de Shunt ////////////////
                            
                            /////// Quantidade de Shunts ////////////
                            temp_byte = Var_Global.INreportConfigBat[38];
                            // For this code the shunt count is in bits 2 to 6 of byte 38, and bits
                            // 0 and 1 are the high part of Tensao Final. The stored count is one
                            // less than shown: 0x0D shifts to 3, masks to 3 and shows 4. The
                            // shifted byte is at most 63, so ToByte cannot overflow.
                            temp_byte = System.Convert.ToByte(temp_byte >> 2);
                            aux   = System.Convert.ToDecimal(temp_byte & 31);
                            numericUpDownQtd_Shunt.Value = (aux + 1);
                            ///////// Quantidade de Shunts ///////////////

                        }
                        else if (Var_Global.Cod_Uscc == 25)
                        {
                            comboBoxShunt.Visible = true;
                            label48.Visible = true;
                            numericUpDownQtd_Shunt.Visible = true;
                            label61.Visible = true;

                            /////// Tipo de Shunt ////////////
                            temp_byte = Var_Global.INreportConfigBat[22];
                            // For 25 the mask 248 keeps bits 3 to 7 of byte 22. The same multiples
                            // of 16 as above select Items[0] to Items[8].
                            aux = System.Convert.ToDecimal(temp_byte & 248);

                            if (aux == 0)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[0];
                            }

                            if (aux == 16)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[1];
                            }

                            if (aux == 32)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[2];
                            }

                            if (aux == 48)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[3];
                            }

                            if (aux == 64)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[4];
                            }

                            if (aux == 80)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[5];
                            }

                            if (aux == 96)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[6];
                            }

                            if (aux == 112)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[7];
                            }

                            if (aux == 128)
                            {
                                comboBoxShunt.SelectedItem = comboBoxShunt.Items[8];
                            }


                            //////////////// Quantidade de Shunts ////////////

                            temp_byte = Var_Global.INreportConfigBat[38];
                            // For 25 the count sits one bit higher, in bits 3 to 7, which leaves
                            // bits 0 to 2 for the high part of Tensao Final. 0x38 >> 3 = 7 shows
                            // 8.
                            temp_byte = System.Convert.ToByte(temp_byte >> 3);
                            aux = System.Convert.ToDecimal(temp_byte & 31);
                            numericUpDownQtd_Shunt.Value = (aux+1);

                            // These ranges are set before any Value assignment below because a
                            // NumericUpDown rejects a Value outside Minimum..Maximum. If they were
                            // set after the decode, readings that are valid for code 25 but
                            // outside the default ranges would throw into the catch.
                            numericUpDownTens_desc_1.Minimum = 95;
                            numericUpDownTens_desc_1.Maximum = 110;

                            numericUpDownTens_desc_2.Minimum = 95;
                            numericUpDownTens_desc_2.Maximum = 110;

                            numericUpDownTens_ret1.Minimum = 97.5M;
                            numericUpDownTens_ret1.Maximum = 125;

                            numericUpDownTens_ret2.Minimum = 97.5M;
                            numericUpDownTens_ret2.Maximum = 125;

                            numericUpDownTens_max_ct.Minimum = 125;
                            numericUpDownTens_max_ct.Maximum = 145;

                            numericUpDownTens_min_ct.Minimum = 112.2M;
                            numericUpDownTens_min_ct.Maximum = 135;

                            numericUpDownNum_ele2.Minimum = 54;
                            numericUpDownNum_ele2.Maximum = 62;

                            numericUpDownNum_ele.Minimum = 54;
                            numericUpDownNum_ele.Maximum = 62;

                            numericUpDownCor_lim_rede.Maximum = 1200;

                            numericUpDownCap_banc.Maximum = 10000;
                            numericUpDownCap_banc2.Maximum = 10000;

                            // The range is 0 to 130 because code 25 stores the final voltage as a
                            // positive value, which the Tensao Final block multiplies by 1 rather
                            // than -1.
                            numericUpDownTen_Final.Minimum = 0;
                            numericUpDownTen_Final.Maximum = 130;

                        }
                   
                        //////////////// Timer para mudar as labels dos Enderecos/////////////////////////////////////////////////
                      
                        timerAtua.Enabled = true;
                        //////////////// Configuração do Banco de Baterias. ////////////////
                        /////// Tensao de rearme 1 ////////////
                       
                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[15]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[16]);
                        // Byte 15 is the high byte and byte 16 the low byte, in tenths. 0x04 and
                        // 0x1B give (4*256 + 27) / 10 = 105.1, inside the 95 to 110 range set for
                        // code 25.
                        numericUpDownTens_desc_1.Value = ((aux_conv * 256) + aux) / 10;

                        /////// Fim Tensao de rearme 1 ////////////

                        /////// Tensao de retorno 1 ////////////
                      
                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[57]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[58]);
                        // Bytes 57 and 58 use the same high/low tenths layout. For code 25 the raw
                        // value must lie between 975 and 1250 to fit 97.5 to 125.
                        numericUpDownTens_ret1.Value = ((aux_conv * 256) + aux) / 10;

                        /////// Fim Tensao de retorno 1 ////////////

                        ////////// Tempo para Desconectar 1//////////


                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[23]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[24]);
                        // Bytes 23 and 24 are again high/low in tenths, so raw 300 shows 30.0.
                        numericUpDownTempo_Desc_1.Value = ((aux_conv * 256) + aux) / 10;
                        ////////// Fim Tempo para Desconectar 1//////////

                        ///////////////// Fim Configuração do Banco de Baterias.//////////////////

                        /////// Tensao de rearme 2 ////////////
                        
                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[17]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[18]);
                        // Bytes 17 and 18 are the second set's counterpart of bytes 15 and 16,
                        // with the same scaling and the same range for code 25.
                        numericUpDownTens_desc_2.Value = ((aux_conv * 256) + aux) / 10;

                        /////// FimTensao de rearme 2 ////////////

                        /////// Tensao de retorno 2 ////////////

                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[59]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[60]);
                        // Bytes 59 and 60 mirror bytes 57 and 58 for the second set.
                        numericUpDownTens_ret2.Value = ((aux_conv * 256) + aux) / 10;

                        /////// Fim Tensao de retorno 2 ////////////

                        ////////// Tempo para Desconectar 2//////////
                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[25]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[26]);
                        // Bytes 25 and 26 mirror bytes 23 and 24 for the second set.
                        numericUpDownTempo_Desc_2.Value = ((aux_conv * 256) + aux) / 10;
                        ////////// Fim Tempo para Desconectar 2//////////

                        /////// Habilitado LVD 1 ////////////

                        temp_byte = Var_Global.INreportConfigBat[7];
                        // Byte 7 is shared by several fields. Bits 0 and 1 hold the test type,
                        // bits 2 and 3 the interval and auto-mode checkboxes, bit 5 LVD 1, bit 6
                        // LVD 2 and bit 7 the Thevenin-rate enable. Bit 5 is read here.
                        aux = System.Convert.ToDecimal(temp_byte & 32);
                        if (aux == 0)
                        {
                            checkBoxHab_LVD_1.Checked = false;
                        }
                        else
                        {
                            checkBoxHab_LVD_1.Checked = true;
                        }
                        /////// Fim Habilitado LVD 1 ////////////

                        /////// Habilitado LVD 2 ////////////

                        temp_byte = Var_Global.INreportConfigBat[7];
                        // Bit 6 of byte 7 is read here.
                        aux = System.Convert.ToDecimal(temp_byte & 64);
                        if (aux == 0)
                        {
                            checkBoxHab_LVD_2.Checked = false;
                        }
                        else
                        {
                            checkBoxHab_LVD_2.Checked = true;
                        }
                        /////// Fim Habilitado LVD 2 ////////////

                        /////// Configuração Carga ////////////

                        temp_byte = Var_Global.INreportConfigBat[22];
                        // The charge type is bits 0 and 1 of byte 22, and the mapping is not in
                        // order: raw 1 selects Items[2] and raw 2 selects Items[1]. Verifica_Carga
                        // depends on these positions, with Items[2] enabling panelCar_aut and
                        // Items[1] enabling panelCar_peri. Raw 3 matches no branch.
                        aux = System.Convert.ToDecimal(temp_byte & 3);
                        if (aux == 0)
                        {
                            comboBoxTp_car.SelectedItem = comboBoxTp_car.Items[0];
                        }
                        if (aux == 1)
                        {
                            comboBoxTp_car.SelectedItem = comboBoxTp_car.Items[2];
                        }
                        if (aux == 2)
                        {
                            comboBoxTp_car.SelectedItem = comboBoxTp_car.Items[1];
                        }
                        /////// FimConfiguração Carga ////////////

                        /////// Capacidade do Banco ////////////

                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[8]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[9]);
                        // Bytes 8 and 9 form an unscaled 16-bit value written to both capacity
                        // controls: 0x03 and 0xE8 give 1000. For code 25 both controls allow up to
                        // 10000.
                        numericUpDownCap_banc.Value = ((aux_conv * 256) + aux);
                        numericUpDownCap_banc2.Value = ((aux_conv * 256) + aux);
                        /////// Fim Capacidade do Banco ////////////

                        /////// Percentual de Carga Para Recarregar ////////////

                        numericUpDownPer_carg.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[10]);
                    
                        /////// Fim Percentual de Carga Para Recarregar ////////////

                        /////// Tempo de Carga ////////////

                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[11]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[12]);
                        // Bytes 11 and 12 form an unscaled high/low value, with no division by 10.
                        numericUpDownTemp_car.Value = ((aux_conv * 256) + aux);

                        /////// Fim Tempo de Carga ////////////

                        /////// Fator de Correção Corrente Cliente ////////////

                        numericUpDownTax_Corr_Cri.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[21]);

                        /////// Fim Fator de Correção Corrente Cliente ////////////

                        /////// Correção da Leitura da corrente da rede ////////////
                        
                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[19]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[20]);
                        // Bytes 19 and 20 form an unscaled high/low value. For code 25 the Maximum
                        // is 1200.
                        numericUpDownCor_lim_rede.Value = ((aux_conv * 256) + aux);

                        /////// Fim Correção da Leitura da corrente da rede ////////////

                        /////// Correção da Leitura da corrente da gerador ////////////
                        
                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[43]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[44]);
                        // Bytes 43 and 44 form the same unscaled layout as the network correction
                        // above.
                        numericUpDownCor_lim_ger.Value = ((aux_conv * 256) + aux);

                        /////// Fim Correção da Leitura da corrente da gerador ////////////

                        /////// Taxa de Corrente de Thevenin ////////////
                       
                        numericUpDownTax_ct.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[56]) / 10;
                      

                        /////// Fim Taxa de Corrente de Thevenin ////////////

                        /////// Temperatura Padrão ////////////

                        numericUpDownTemp_padr.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[29]);

                        /////// Fim Temperatura Padrão ////////////

                        /////// Numero de ElementosPara Equalização ////////////

                        numericUpDownNum_ele.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[30]);
                        numericUpDownNum_ele2.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[30]);

                        /////// Fim Numero de ElementosPara Equalização ////////////

                        /////// Tensão Maxima ////////////

                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[47]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[48]);
                        // The parentheses make this (high*256 + low) / 10. 0x05 and 0x14 give
                        // (1280 + 20) / 10 = 130.0, inside the 125 to 145 range set for code 25.
                        numericUpDownTens_max_ct.Value = ((aux_conv * 256 + aux)) / 10;

                        /////// Fim Tensão Maxima ////////////

                        /////// Tensão Minima ////////////

                       
                        aux_conv = System.Convert.ToDecimal(Var_Global.INreportConfigBat[49]);
                        aux = System.Convert.ToDecimal(Var_Global.INreportConfigBat[50]);
                        // Bytes 49 and 50 are in tenths. For code 25 the minimum is 112.2, so raw
                        // values below 1122 throw.
                        numericUpDownTens_min_ct.Value = ((aux_conv * 256 + aux)) / 10;
                        /////// Fim Tensão Minima ////////////

                        /////// Habilitado Calculo com a taxa de corrente de thevenin ////////////

                        temp_byte = Var_Global.INreportConfigBat[7];
                        // Bit 7 of byte 7 is read here.
                        aux = System.Convert.ToDecimal(temp_byte & 128);
                        if (aux == 0)
                        {
                            checkBoxHab_tax_ct.Checked = false;
                        }
                        else
                        {
                            checkBoxHab_tax_ct.Checked = true;
                        }
                        /////// Fim Habilitado Calculo com a taxa de corrente de thevenin ////////////

                        ////////positivo_e_negativo/////////////////
                        temp_byte = Var_Global.INreportConfigBat[51];
                        // Byte 51 is also shared. Bits 0 and 1 hold the method, bits 2 to 5 Sime1
                        // to Sime4, bit 6 the mode and bit 7 the symmetric enable. Only raw 0 and
                        // 1 select an item here, so 2 and 3 leave the selection unchanged.
                        aux = System.Convert.ToDecimal(temp_byte & 3);
                        if (aux == 0)
                        {
                            comboBoxMet_med.SelectedItem = comboBoxMet_med.Items[0];
                        }
                        else if (aux == 1)
                        {
                            comboBoxMet_med.SelectedItem = comboBoxMet_med.Items[1];

                        }

                        temp_byte = Var_Global.INreportConfigBat[51];
                        // This bit is inverted relative to the item order: clear selects Items[1]
                        // and set selects Items[0].
                        aux = System.Convert.ToDecimal(temp_byte & 64);
                        if (aux == 0)
                        {
                            comboBoxMod_med.SelectedItem = comboBoxMod_med.Items[1];
                        }
                        else
                        {
                            comboBoxMod_med.SelectedItem = comboBoxMod_med.Items[0];

                        }

                        /////// Habilitado Simetrico ////////////

                        temp_byte = Var_Global.INreportConfigBat[51];
                        // Bit 7 of byte 51 is read here.
                        aux = System.Convert.ToDecimal(temp_byte & 128);
                        if (aux == 0)
                        {
                            checkBoxHab_sime.Checked = false;
                        }
                        else
                        {
                            checkBoxHab_sime.Checked = true;
                        }
                        /////// Fim Habilitado Simetrico ////////////

                        /////// Cela1 ////////////

                        temp_byte = Var_Global.INreportConfigBat[51];
                        // temp_byte stays on byte 51 for Sime1 to Sime4, which test bits 2, 3, 4
                        // and 5. It is not reloaded between these blocks, so any new assignment to
                        // temp_byte placed among them would change which byte the later checks
                        // read.
                        aux = System.Convert.ToDecimal(temp_byte & 4);
                        if (aux == 0)
                        {
                            checkBoxSime1.Checked = false;
                        }
                        else
                        {
                            checkBoxSime1.Checked = true;
                        }


                        /////// Cela2 ////////////
                        
                        aux = System.Convert.ToDecimal(temp_byte & 8);
                        if (aux == 0)
                        {
                            checkBoxSime2.Checked = false;
                        }
                        else
                        {
                            checkBoxSime2.Checked = true;
                        }
                        /////// Cela3 ////////////

                        aux = System.Convert.ToDecimal(temp_byte & 16);
                        if (aux == 0)
                        {
                            checkBoxSime3.Checked = false;
                        }
                        else
                        {
                            checkBoxSime3.Checked = true;
                        }

                        /////// Cela4 ////////////

                       
                        aux = System.Convert.ToDecimal(temp_byte & 32);
                        if (aux == 0)
                        {
                            checkBoxSime4.Checked = false;
                        }
                        else
                        {
                            checkBoxSime4.Checked = true;
                        }


                        /////// Cela5 ////////////

                        temp_byte = Var_Global.INreportConfigBat[34];
                        // Sime5 to Sime8 come from bits 4 to 7 of byte 34. The low four bits of
                        // the same byte are the month in the Data e Hora block.
                        aux = System.Convert.ToDecimal(temp_byte & 16);
                        if (aux == 0)
                        {
                            checkBoxSime5.Checked = false;
                        }
                        else
                        {
                            checkBoxSime5.Checked = true;
                        }

                        /////// Cela6 ////////////
                       
                        aux = System.Convert.ToDecimal(temp_byte & 32);
                        if (aux == 0)
                        {
                            checkBoxSime6.Checked = false;
                        }
                        else
                        {
                            checkBoxSime6.Checked = true;
                        }

                        /////// Cela7 ////////////
                      
                        aux = System.Convert.ToDecimal(temp_byte & 64);
                        if (aux == 0)
                        {
                            checkBoxSime7.Checked = false;
                        }
                        else
                        {
                            checkBoxSime7.Checked = true;
                        }

                        /////// Cela8 ////////////
                       
                        aux = System.Convert.ToDecimal(temp_byte & 128);
                        if (aux == 0)
                        {
                            checkBoxSime8.Checked = false;
                        }
                        else
                        {
                            checkBoxSime8.Checked = true;
                        }
                        /////// Fim Cela8 ////////////

                        
                       
                        /////// Alarme Delta ////////////

                        numericUpDownAlr_del_bai.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[5]) / 10;

                        /////// Fim Alarme Delta ////////////

                        /////// Alarme Delta ////////////

                        numericUpDownAlr_del_alt.Value = System.Convert.ToDecimal(Var_Global.INreportConfigBat[6]) / 10;

                        /////// Fim Alarme Delta ////////////

                      

                        //////////Quantidade de Bancos ////////////////
                       
                        temp_byte = Var_Global.INreportConfigBat[32];
                        // The bank count is bits 0 to 4 of byte 32 plus one, so 0 shows 1 and 31
                        // shows 32. Bits 5 and 6 of the same byte choose the table further down.
                        aux = System.Convert.ToDecimal(temp_byte & 31);

                        numericUpDownQtd_Banco.Value = aux + 1;
                        //////////Fim Quantidade de Bancos ////////////

                        //////////Quantidade de Strings ////////////
                        
                        temp_byte = Var_Global.INreportConfigBat[27];
                        // The string count is the whole of byte 27 with no offset, unlike the bank
                        // and shunt counts, so a stored 0 shows 0.
                        aux = System.Convert.ToDecimal(temp_byte);

                        numericUpDownQtd_Str.Value = aux;
                        //////////Fim Quantidade de Strings ////////////

                        //////////Tipo de Teste de Banco ////////////

                        temp_byte = Var_Global.INreportConfigBat[7];
                        // The test type is bits 0 and 1 of byte 7, mapped in order.
                        // Verifica_Tipo_Teste_Bat treats Items[1] and Items[2] specially. Raw 3
                        // selects nothing.
                        aux = System.Convert.ToDecimal(temp_byte & 3);
                        if (aux == 0)
                        {
                            comboBoxTp_tes_bat.SelectedItem = comboBoxTp_tes_bat.Items[0];
                        }
                        if (aux == 1)
                        {
                            comboBoxTp_tes_bat.SelectedItem = comboBoxTp_tes_bat.Items[1];
                        }
                        if (aux == 2)
                        {
                            comboBoxTp_tes_bat.SelectedItem = comboBoxTp_tes_bat.Items[2];
                        }
                        //////////Fim Tipo de Teste de Banco ////////////

                        //////////Tensao Final ////////////

                        if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20 )
                        {
                            // For codes 18, 19 and 20 the value has 10 bits: bits 0 and 1 of byte
                            // 38 are the high part and byte 39 the low part, in tenths, and the
                            // result is negated. High 1 and low 250 give (256 + 250) / 10 = 50.6,
                            // shown as -50.6, which fits the Maximum of -46 or -43 set above.
                            temp_byte = Var_Global.INreportConfigBat[38];
                            aux_conv = System.Convert.ToDecimal(temp_byte & 3);

                            temp_byte = Var_Global.INreportConfigBat[39];
                            aux = System.Convert.ToDecimal(temp_byte);

                            numericUpDownTen_Final.Value = System.Convert.ToDecimal(((aux_conv * 256) + aux) / 10) * -1;
                        
                        }
                        else if (Var_Global.Cod_Uscc == 25)
                        {
                            temp_byte = Var_Global.INreportConfigBat[38];
                            // For code 25 the mask 7 takes three high bits, so the raw value
                            // reaches 7*256 + 255 = 2047. The Maximum of 130 set for this code
                            // makes raw values above 1300 throw into the catch.
                            aux_conv = System.Convert.ToDecimal(temp_byte & 7);

                            temp_byte = Var_Global.INreportConfigBat[39];
                            aux = System.Convert.ToDecimal(temp_byte);

                            numericUpDownTen_Final.Value = System.Convert.ToDecimal(((aux_conv * 256) + aux) / 10)*1;

                        }
                        //////////Fim Tensao Final ////////////

                        //////////Duracao Maxima do Teste ////////////

                        temp_byte = Var_Global.INreportConfigBat[33];
                        // The high part is the top three bits of byte 33 (shifted right by 5),
                        // whose low five bits are the day in Data e Hora. Byte 40 is the low part.
                        // One is added, so raw 0 shows 1, and high 7 with low 255 shows 2048.
                        aux_conv = System.Convert.ToDecimal(temp_byte >> 5);

                        temp_byte = Var_Global.INreportConfigBat[40];
                        aux = System.Convert.ToDecimal(temp_byte);

                        numericUpDownDura_Max.Value = System.Convert.ToDecimal((aux_conv * 256) + aux + 1);
                        //////////FimDuracao Maxima do Teste ////////////

                        //////////Descarga Maxima do Teste ////////////
                        
                        temp_byte = Var_Global.INreportConfigBat[41];
                        // Bytes 41 and 42 form an unscaled high/low value.
                        aux_conv = System.Convert.ToDecimal(temp_byte);

                        temp_byte = Var_Global.INreportConfigBat[42];
                        aux = System.Convert.ToDecimal(temp_byte);

                        numericUpDownDes_max.Value = System.Convert.ToDecimal((aux_conv * 256) + aux);
                        //////////Fim Descarga Maxima do Teste ////////////

                        //////////Tempo de Resposta para falha ////////////

                        temp_byte = Var_Global.INreportConfigBat[45];
                        // Bytes 45 and 46 form an unscaled high/low value.
                        aux_conv = System.Convert.ToDecimal(temp_byte);

                        temp_byte = Var_Global.INreportConfigBat[46];
                        aux = System.Convert.ToDecimal(temp_byte);

                        numericUpDownTemp_Res.Value = System.Convert.ToDecimal((aux_conv * 256) + aux);
                        //////////Fim Tempo de Resposta para falha ////////////

                        //////////Tabela a ser usada ////////////

                        temp_byte = Var_Global.INreportConfigBat[32];
                        // Mask 96 keeps bits 5 and 6 of byte 32. Only 0 and 32 select an item, so
                        // 64 and 96 leave the selection unchanged.
                        aux_conv = System.Convert.ToDecimal(temp_byte & 96);

                        if (aux_conv == 0)
                        {
                            comboBoxTab_usar.SelectedItem = comboBoxTab_usar.Items[0];
                        }
                        if (aux_conv == 32)
                        {
                            comboBoxTab_usar.SelectedItem = comboBoxTab_usar.Items[1];
                        }
                        //////////Fim Tabela a ser usada ////////////

                        ////////// Data e Hora /////////////////////

                        
                        temp_byte = Var_Global.INreportConfigBat[33];
                        // The day is bits 0 to 4 of byte 33, added as day minus one, so a stored
                        // 15 adds 14 days. Days are added while the date is still in January,
                        // which has 31 days, so every value from 1 to 31 fits. A stored 0 calls
                        // AddDays(-1) on MinValue, which throws ArgumentOutOfRangeException into
                        // the catch.
                        myDateBat = myDateBat.AddDays(System.Convert.ToDouble(System.Convert.ToDecimal(temp_byte & 31) - 1));

                       
                        temp_byte = Var_Global.INreportConfigBat[34];
                        // The month is bits 0 to 3 of byte 34, added as month minus one. AddMonths
                        // keeps the day unless it is past the end of the new month, in which case
                        // it uses that month's last day: day 31 with stored month 4 becomes day
                        // 30. A stored 0 throws just as a day of 0 does.
                        myDateBat = myDateBat.AddMonths(System.Convert.ToInt32(System.Convert.ToDecimal(temp_byte & 15) - 1));

                        
                        temp_byte = Var_Global.INreportConfigBat[35];
                        // Adding the stored byte minus one plus 2000 to year 1 makes the year 2000
                        // plus the stored byte. The months were added in year 1, which is not a
                        // leap year, so a stored day 29 with month 2 has already become day 28 and
                        // stays 28 in any final year.
                        myDateBat = myDateBat.AddYears(System.Convert.ToInt32(System.Convert.ToDecimal(temp_byte) - 1 + 2000));

                       
                        // Hours and minutes are the whole of bytes 36 and 37, added without range
                        // checks. An hour of 24 rolls into the next day, and a minute of 60 rolls
                        // into the next hour.
                        myDateBat = myDateBat.AddHours(System.Convert.ToInt16(Var_Global.INreportConfigBat[36]));
                        myDateBat = myDateBat.AddMinutes(System.Convert.ToInt16(Var_Global.INreportConfigBat[37]));
                        // A DateTimePicker throws when Value is outside its MinDate..MaxDate, and
                        // that exception also ends in the catch.
                        dateTimePicker_Data.Value = myDateBat;

                        /////////////// Fim Data e Hora ///////////////
                        ////////Intervalo de Teste /////////////////

                        temp_byte = Var_Global.INreportConfigBat[2];
                        // The test interval is byte 2 taken as is, with no scale or offset.
                        aux_conv = System.Convert.ToDecimal(temp_byte);

                        numericUpDownIntervalo.Value = System.Convert.ToDecimal(aux_conv);
                        /////////////// Fim Intervalo de Teste ///////////////

                        ////////Intervalo de Teste /////////////////
                       
                        temp_byte = Var_Global.INreportConfigBat[7];
                        // Bits 2 and 3 of byte 7: bit 3 (8) checks checkBoxHab_Intervalo and bit 2
                        // (4) checks checkBoxHab_Mod_Aut. The four branches cover every masked
                        // value, so 0x0C checks both.
                        aux_conv = System.Convert.ToDecimal(temp_byte & 12);

                        if (aux_conv == 0)
                        {
                            checkBoxHab_Intervalo.Checked = false;
                            checkBoxHab_Mod_Aut.Checked = false;
                        }
                        if (aux_conv == 4)
                        {
                            checkBoxHab_Intervalo.Checked = false;
                            checkBoxHab_Mod_Aut.Checked = true;
                        }
                        if (aux_conv == 8)
                        {
                            checkBoxHab_Intervalo.Checked = true;
                            checkBoxHab_Mod_Aut.Checked = false;
                        }
                        if (aux_conv == 12)
                        {
                            checkBoxHab_Intervalo.Checked = true;
                            checkBoxHab_Mod_Aut.Checked = true;
                        }
                        /////////////// Fim Intervalo de Teste ///////////////

                        //////////Parar Teste em Caso deqda de tensão no Barramento ////////////

                        temp_byte = Var_Global.INreportConfigBat[22];
                        // Bit 2 of byte 22 sets checkBoxHab_TPresBat. Its panel is hidden for code
                        // 20 by Verifica_Tipo_Teste_Bat.
                        aux_conv = System.Convert.ToDecimal(temp_byte & 4);

                        if (aux_conv == 0)
                        {
                            checkBoxHab_TPresBat.Checked = false;
                        }
                        if (aux_conv == 4)
                        {
                            checkBoxHab_TPresBat.Checked = true;
                        }

                        /////////////// Fim Parar Teste em Caso deqda de tensão no Barramento ///////////////

                        //////////Correção da corrente ////////////
                      
                        temp_byte = Var_Global.INreportConfigBat[4];
                        // Byte 4 packs an enable bit and a value: bit 7 is the checkbox, and bits
                        // 0 to 6 are the correction read next, in the range 0 to 127.
                        aux_conv = System.Convert.ToDecimal(temp_byte & 128);

                        if (aux_conv == 0)
                        {
                            checkBoxHab_Delta_cor.Checked = false;
                        }
                        else
                        {
                            checkBoxHab_Delta_cor.Checked = true;
                        }

                        //////////FimCorreção da corrente ////////////

                        temp_byte = Var_Global.INreportConfigBat[4];
                        aux_conv = System.Convert.ToDecimal(temp_byte & 127);

                        numericUpDownDelta_cor.Value = aux_conv;

                        // Setting Checked or SelectedItem raises a change event only when the
                        // value actually changes. These calls bring the dependent controls in line
                        // even when a decoded value equals what was already shown.
                        Verifica_Carga();
                        Habilita_desabilita_Simet();
                        Habilita_desabilita_Taxa_CT();
                        Habilita_desabilita_LVD1();
                        Habilita_desabilita_LVD2();
                        Verifica_Tipo_Teste_Bat();
                        Habilita_desabilita_Delta();
                        Habilita_desabilita_Config_Delta();

                        // Runs again after the helpers. It only acts when panelTaxa_ct.Enabled
                        // disagrees with Var_Global.Senha_OK, and nothing in this tick changes
                        // panelTaxa_ct after the first call, so here it alters nothing.
                        Senha_OK();
                        // Stops the polling after a decode with no exception.
                        timerBat.Enabled = false;
                        // The tab control is shown only after a decode with no exception. On an
                        // exception it keeps its previous visibility.
                        tabControlBat.Visible = true;
                    }
                    catch (Exception x)
                    {
                        timerBat.Enabled = false;
                        // Shows only the exception text. Fields decoded before the failing one
                        // keep their new values, and later fields keep their old ones.
                        MessageBox.Show(x.Message);
                    }
                   
                }
                else
                {
                
                    // The bar counts up once per tick until it reaches 5 and then holds there,
                    // because the empty branch does nothing.
                    if (progressBarCarre.Value == 5)
                    {
                       

                    }
                    else
                    {
                        progressBarCarre.Value = progressBarCarre.Value + 1;
                    }
                    
                }
            }
            else
            {
                // The timer is disabled before MessageBox.Show because the modal box pumps
                // messages, and a still-enabled timer could run this handler again and open more
                // boxes.
                timerBat.Enabled = false;
                // Only bits 0 and 1 of INreportConfigUS[26] are passed, so Msg_Config_Erro
                // receives a code from 0 to 3.
                MessageBox.Show(Func_msg.Msg_Config_Erro(System.Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                this.Close();
            }
        }
        /////////////// Desabilita Campos de Carga de Baterias //////////////////
        public void Verifica_Carga()
        {
            try
            {
                // SelectedItem is compared with the items by reference. With no selection no
                // branch matches and both panels keep their state. Items[0] disables both panels,
                // Items[1] enables only panelCar_peri and Items[2] only panelCar_aut. If the list
                // holds fewer items than an index used here, the indexer throws and the catch
                // shows the message.
                if (comboBoxTp_car.SelectedItem == comboBoxTp_car.Items[0])
                {
                    panelCar_aut.Enabled = false;
                    panelCar_peri.Enabled = false;
                }
                else if (comboBoxTp_car.SelectedItem == comboBoxTp_car.Items[1])
                {
                    panelCar_aut.Enabled = false;
                    panelCar_peri.Enabled = true;
                }
                else if (comboBoxTp_car.SelectedItem == comboBoxTp_car.Items[2])
                {
                    panelCar_aut.Enabled = true;
                    panelCar_peri.Enabled = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
      /////////////// Desabilita Campos de Carga de Baterias //////////////////

        ///////////////// Desabilita Campos de Simétrico ///////////////////////
        public void Habilita_desabilita_Simet()
        {
            // The symmetric-mode panel is hidden for codes 18, 19 and 25 and shown for the others,
            // such as 20. The enable logic below runs in either case.
            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 25)
            {
                panelSime_mod.Visible = false;
            }
            else
            {
                panelSime_mod.Visible = true;
            }
             // All twelve controls follow checkBoxHab_sime: the two combo boxes, the two delta
             // alarms and Sime1 to Sime8.
             if (!(checkBoxHab_sime.Checked))
            {
                comboBoxMet_med.Enabled = false;
                comboBoxMod_med.Enabled = false;
                numericUpDownAlr_del_alt.Enabled = false;
                numericUpDownAlr_del_bai.Enabled = false;
                checkBoxSime1.Enabled = false;
                checkBoxSime2.Enabled = false;
                checkBoxSime3.Enabled = false;
                checkBoxSime4.Enabled = false;
                checkBoxSime5.Enabled = false;
                checkBoxSime6.Enabled = false;
                checkBoxSime7.Enabled = false;
                checkBoxSime8.Enabled = false;

            }
            else
            {
                comboBoxMet_med.Enabled = true;
                comboBoxMod_med.Enabled = true;
                numericUpDownAlr_del_alt.Enabled = true;
                numericUpDownAlr_del_bai.Enabled = true;
                checkBoxSime1.Enabled = true;
                checkBoxSime2.Enabled = true;
                checkBoxSime3.Enabled = true;
                checkBoxSime4.Enabled = true;
                checkBoxSime5.Enabled = true;
                checkBoxSime6.Enabled = true;
                checkBoxSime7.Enabled = true;
                checkBoxSime8.Enabled = true;

            }
            
        }
        ///////////////// FimDesabilita Campos de Simétrico ///////////////////////

        /////////////// Desabilita Campos Taxa  de Corrente de thevenim ///////////
        public void Habilita_desabilita_Taxa_CT()
        {
            // The five Thevenin-rate controls are enabled only while checkBoxHab_tax_ct is
            // checked.
            if (!(checkBoxHab_tax_ct.Checked))
            {
                numericUpDownTax_ct.Enabled = false;
                numericUpDownNum_ele.Enabled = false;
                numericUpDownTemp_padr.Enabled = false;
                numericUpDownTens_max_ct.Enabled = false;
                numericUpDownTens_min_ct.Enabled = false;

            }
            else
            {
                numericUpDownTax_ct.Enabled = true;
                numericUpDownNum_ele.Enabled = true;
                numericUpDownTemp_padr.Enabled = true;
                numericUpDownTens_max_ct.Enabled = true;
                numericUpDownTens_min_ct.Enabled = true;

            }
        }

        /////////////// FimDesabilita Campos de Taxa  de Corrente de thevenim ///////////

        //////////////// Habilita_desabilita_LVD1 /////////////////////////////////
        public void Habilita_desabilita_LVD1()
        {
            // The three LVD 1 controls follow checkBoxHab_LVD_1.
            if (!(checkBoxHab_LVD_1.Checked))
            {
                numericUpDownTens_desc_1.Enabled = false;
                numericUpDownTens_ret1.Enabled = false;
                numericUpDownTempo_Desc_1.Enabled = false;
            }
            else
            {
                numericUpDownTens_desc_1.Enabled = true;
                numericUpDownTens_ret1.Enabled = true;
                numericUpDownTempo_Desc_1.Enabled = true;
            }
        }
        //////////////// Fim Habilita_desabilita_LVD1 /////////////////////////////////

        //////////////// Habilita_desabilita LVD2 /////////////////////////////////
        public void Habilita_desabilita_LVD2()
        {
            // For codes 18 and 19 the LVD 2 panel is only hidden, and its three controls keep
            // whatever enabled state they had before.
            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19)
            {
                panelLVD_2.Visible = false;
            }
            else
            {
                panelLVD_2.Visible = true;
                if (!(checkBoxHab_LVD_2.Checked))
                {
                    numericUpDownTens_desc_2.Enabled = false;
                    numericUpDownTempo_Desc_2.Enabled = false;
                    numericUpDownTens_ret2.Enabled = false;

                }
                else
                {
                    numericUpDownTens_desc_2.Enabled = true;
                    numericUpDownTempo_Desc_2.Enabled = true;
                    numericUpDownTens_ret2.Enabled = true;
                }
            }
        }
        //////////////// Fim Habilita_desabilita_LVD 2 /////////////////////////////////

        /////////////// Habilita_desabilita_Intervalo /////////////////////////////////

        public void Habilita_desabilita_Intervalo()
        {
            // The date and interval controls follow checkBoxHab_Intervalo. Verifica_Tipo_Teste_Bat
            // calls this only for test types other than Items[2], and for Items[2] it keeps both
            // disabled.
            if (!(checkBoxHab_Intervalo.Checked))
            {
                dateTimePicker_Data.Enabled = false;
                numericUpDownIntervalo.Enabled = false;
            }
            else
            {
                dateTimePicker_Data.Enabled = true;
                numericUpDownIntervalo.Enabled = true;
            }
        }

        /////////////// Fim Habilita_desabilita_Intervalo /////////////////////////////////

        /////////////// Habilita_desabilita_Tipo_Teste_ Bateria //////////////////////////
        public void Verifica_Tipo_Teste_Bat()
        {
            // panelTestePresBat, which holds checkBoxHab_TPresBat, is hidden only for code 20.
            if (Var_Global.Cod_Uscc == 20)
            {
                panelTestePresBat.Visible = false;
            }
            else
            {
                panelTestePresBat.Visible = true;
            }

            // Items[2] disables the whole set of test parameters, including the interval and
            // auto-mode checkboxes. Any other type enables them, keeps comboBoxTab_usar disabled
            // and lets Habilita_desabilita_Intervalo decide the date and interval controls.
            if (comboBoxTp_tes_bat.SelectedItem == comboBoxTp_tes_bat.Items[2])
            {
                numericUpDownTen_Final.Enabled = false;
                numericUpDownDura_Max.Enabled = false;
                numericUpDownDes_max.Enabled = false;
                numericUpDownTemp_Res.Enabled = false;
                comboBoxTab_usar.Enabled = false;
                dateTimePicker_Data.Enabled = false;
                numericUpDownIntervalo.Enabled = false;
                checkBoxHab_Intervalo.Enabled = false;
                checkBoxHab_Mod_Aut.Enabled = false;
                
            }
            else
            {
                numericUpDownTen_Final.Enabled = true;
                numericUpDownDura_Max.Enabled = true;
                numericUpDownDes_max.Enabled = true;
                comboBoxTab_usar.Enabled = false;
                numericUpDownTemp_Res.Enabled = true;
                checkBoxHab_Intervalo.Enabled = true;
                checkBoxHab_Mod_Aut.Enabled = true;
                Habilita_desabilita_Intervalo();
             
            }
            // This check comes after the block above and overrides it. Items[1] is the only type
            // that disables numericUpDownDes_max while enabling comboBoxTab_usar and
            // buttonEdit_Tb_Bat, and every other type leaves the button disabled. Swapping the two
            // blocks would let the first one undo these settings.
            if (comboBoxTp_tes_bat.SelectedItem == comboBoxTp_tes_bat.Items[1])
            {
               
                numericUpDownDes_max.Enabled = false;
                comboBoxTab_usar.Enabled = true;
                buttonEdit_Tb_Bat.Enabled = true;
            }
            else
            {
                buttonEdit_Tb_Bat.Enabled = false;
            }
           
        }
        /////////////// FimHabilita_desabilita_Tipo_Teste_Bateria //////////////////////////

        /////////////// Habilita_desabilita_Delta para corrigir não uso com 1 Shunt ////////////////

        public void Habilita_desabilita_Delta()
        {
            // The correction value can be edited only while checkBoxHab_Delta_cor is checked.
            if (!(checkBoxHab_Delta_cor.Checked))
            {
                numericUpDownDelta_cor.Enabled = false;
            }
            else
            {
                numericUpDownDelta_cor.Enabled = true;
            }
        }

        /////////////// Fim Habilita_desabilita_Delta para corrigir não uso com 1 Shunt ////////////////

        /////////////// Habilita_desabilita_Config_Delta ////////////////

        public void Habilita_desabilita_Config_Delta()
        {
            // The correction panel is hidden for codes 18 and 19. It is disabled when one shunt is
            // shown, which is a stored shunt field of 0 in the decode.
            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19)
            {
                panelDelta_cor.Visible = false;
            }
            else
            {
                panelDelta_cor.Visible = true;
            }

            if (numericUpDownQtd_Shunt.Value == 1)
            {
                panelDelta_cor.Enabled = false;
                
            }
            else
            {
                panelDelta_cor.Enabled = true;
            }
         
        }
        /////////////// Fim Habilita_desabilita_Config_Delta ////////////////
       
        
        /////////////////// Habilita Desabilita Senha/////////////////////////////////
        public void Senha_OK()
        {
            // panelTaxa_ct.Enabled serves as the record of the current lock state. Locking only
            // runs while it is enabled and unlocking only while it is disabled, so repeated calls
            // with the same Var_Global.Senha_OK change nothing. If panelTaxa_ct were enabled or
            // disabled elsewhere, the next call would skip or repeat the update.
            if (!(Var_Global.Senha_OK))
            {
                if (panelTaxa_ct.Enabled)
                {

                    panelLVD_1.Enabled = false;
                    panelLVD_2.Enabled = false;
                    panelTaxa_ct.Enabled = false;
                    panelCorr_lim_rede.Enabled = false;
                    panelCorr_lim_gera.Enabled = false;
                    panelCarga.Enabled = false;
                    panelCar_peri.Enabled = false;
                    panelTest_Bat.Enabled = false;
                    panelpanelTest_Bat2.Enabled = false;
                    buttonEdit_Tb_Bat.Enabled = false;
                    panelSime_mod.Enabled = false;
                    panelHard.Enabled = false;
                    panelDelta_cor.Enabled = false;
                    panelTestePresBat.Enabled = false;
                }
            }

            else
            {
                if (!(panelTaxa_ct.Enabled))
                {
                    panelLVD_1.Enabled = true;
                    panelLVD_2.Enabled = true;
                    panelTaxa_ct.Enabled = true;
                    panelCorr_lim_rede.Enabled = true;
                    panelCorr_lim_gera.Enabled = true;
                    panelCarga.Enabled = true;
                    panelCar_peri.Enabled = true;
                    // In the tick, Verifica_Carga runs later and sets panelCar_aut and
                    // panelCar_peri again from the charge type, so the values set here for those
                    // two panels last only until then.
                    panelCar_aut.Enabled = true;
                    panelTest_Bat.Enabled = true;
                    panelpanelTest_Bat2.Enabled = true;
                    buttonEdit_Tb_Bat.Enabled = true;
                    panelSime_mod.Enabled = true;
                    panelHard.Enabled = true;
                    panelDelta_cor.Enabled = true;
                    panelTestePresBat.Enabled = true;
                }
            }
        }
        /////////////////// FimHabilita Desabilita Senha/////////////////////////////////

        /////////////// Verifica_Tipo de Carga Bateria //////////////////////////
        private void comboBoxTp_car_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the charge-type check whenever the selection changes, including the change
            // made by the decode itself.
            Verifica_Carga();
        }
        /////////////// FimVerifica_Tipo de Carga Bateria //////////////////////////

        /////////////// Desabilita campo simétrico //////////////////////
        private void checkBoxHab_sime_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the symmetric-mode states each time checkBoxHab_sime changes.
            Habilita_desabilita_Simet();
        }
        /////////////// FimDesabilita campo simétrico //////////////////////

        /////////////// Desabilita campos de Taxa de Corrente de Thevenin //////////
        private void checkBoxHab_tax_ct_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the Thevenin-rate states each time checkBoxHab_tax_ct changes.
            Habilita_desabilita_Taxa_CT();
        }
       //////////////// FimDesabilita campos de Taxa de Corrente de Thevenin //////////

        //////////////// Chama Habilita_desabilita_LVD1 modificação do checkbox /////////////////////////////////
        private void checkBoxHab_LVD_1_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the LVD 1 states each time checkBoxHab_LVD_1 changes.
            Habilita_desabilita_LVD1();
        }
        //////////////// Fim Chama Habilita_desabilita_LVD1 modificação do checkbox /////////////////////////////////

        //////////////// Chama Habilita_desabilita_LVD2 modificação do checkbox /////////////////////////////////
        private void checkBoxHab_LVD_2_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the LVD 2 visibility and states each time checkBoxHab_LVD_2 changes.
            Habilita_desabilita_LVD2();
        }
        //////////////// Fim Chama Habilita_desabilita_LVD2 modificação do checkbox /////////////////////////////////

        //////////////// Habilita_desabilita_Tipo_Teste_Bat //////////////////////////
        private void comboBoxTp_tes_bat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the whole test-type logic, including the interval check, whenever the test
            // type changes.
            Verifica_Tipo_Teste_Bat();
        }
        //////////////// Fim Habilita_desabilita_Tipo_Teste_Bat //////////////////////////

        //////////////// Habilita_desabilita_Intervalo modificação no checkbox//////////////////////////
        private void checkBoxHab_Intervalo_CheckedChanged(object sender, EventArgs e)
        {
            // Only the date and interval controls change here. Test type Items[2] disables this
            // checkbox, so the user cannot reach this handler from it in that case.
            Habilita_desabilita_Intervalo();
        }
        //////////////// Habilita_desabilita_Intervalo modificação no checkbox //////////////////////////

        //////////////// Habilita_desabilita_Delta para corrigir não uso com 1 Shunt ////////////////
        private void checkBoxHab_Delta_cor_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the correction value each time checkBoxHab_Delta_cor changes.
            Habilita_desabilita_Delta();
        }
     }
}
