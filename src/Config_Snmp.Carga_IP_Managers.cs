/*
 * Once the device read has finished, fills the SNMP trap screen from shared Var_Global buffers,
 * then limits what can be typed into the manager IP boxes. timerSnmp_Tick polls two global flags.
 * On the first tick where both are zero it stops itself, turns fixed-width byte slices into text,
 * and sets combo boxes, counters, check boxes and IP octet fields from Ethernet_IN. It then calls
 * the per-trap loaders in a fixed order and shows panelTraps. The three KeyUp handlers share one
 * scheme: they read up to twelve characters as four three-digit groups and delete any digit that
 * would push a group above 255. Nothing in this file writes back to Var_Global.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace Power_Control
{
    public partial class Config_Snmp : Form
    {
        //______________________________begin comandos serial________________________________________________________________
       
        #region Config_Snmp_resposta_porta_serial_ModBus
        string RES1;
        /// <summary>
        /// RES1 to RES8 each get a 10-character label built in timerSnmp_Tick. RES1 to RES6 come
        /// from INreportConfigSpareText_1_6, and RES7 and RES8 come from
        /// INreportConfigSpareText_7_8. None of the methods in this file read them back.
        /// </summary>
        string RES2;
        string RES3;
        string RES4;
        string RES5;
        string RES6;
        string RES7;
        string RES8;
        /// <summary>
        /// Scratch string reused for the three SNMP community slices. It is reset before each
        /// slice, and after a successful tick it still holds the write community text.
        /// </summary>
        string RES;
        /// <summary>
        /// Polling handler that does nothing on a tick unless Var_Global.ErroLoad and
        /// Var_Global.InOUTcontrol are both zero, so the timer keeps firing until the device
        /// exchange is done. The first tick that passes both tests turns the timer off, so the load
        /// below runs once for each time timerSnmp is enabled.
        /// </summary>
        private void timerSnmp_Tick(object sender, EventArgs e) //resposta porta serial timer
        { 
            if (Var_Global.ErroLoad == 0) //aguarda ler COM = 0 (Retornou do cmd_read_v2.0)
            {   
                // Second gate. If ErroLoad is already zero but InOUTcontrol is not, the tick exits
                // silently and the next tick tests both flags again.
                if (Var_Global.InOUTcontrol == 0)
                {
                    // The bar is left at 5 when it is hidden; nothing here resets it further.
                    progressBarCarre.Value = 5;
                    progressBarCarre.Visible = false;
                    // The timer is switched off before the try block. An exception during the load
                    // is therefore reported once by the catch below and is not retried on later
                    // ticks.
                    timerSnmp.Enabled = false;
                    // Turns input back on for the whole form. While a form's Enabled is false,
                    // none of its child controls accept input.
                    this.Enabled = true;

                    try
                    {
                        // timerAtua is started before any decoding, so it keeps running even if a
                        // later step throws and the catch is reached.
                        timerAtua.Enabled = true;
                        //______________________________ influências entrada 01__________________________________________
                        // 1 Falha AC_____________________________________________________________________________________

                        RES1 = "";
                        // si_c_ma is the one index shared by every slice below. Each label is ten
                        // bytes wide: this first one covers indexes 2 to 11, so indexes 0 and 1 of
                        // the buffer belong to no label.
                        int si_c_ma = 2;

                        for (; si_c_ma <= 11; si_c_ma++)
                        {
                            // Each element is converted to a char and appended in order. Any
                            // exception here ends the whole load in the catch, leaving the later
                            // controls unset and panelTraps not shown by this tick.
                            RES1 = RES1 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[si_c_ma]));
                        }

                        // 2 Fim da Bateria de Descarga------------------------------------------------------------------

                        RES2 = "";
                        // The labels follow each other with no gap: 12 to 21 for RES2, then steps
                        // of ten up to index 61.
                        for (si_c_ma = 12; si_c_ma <= 21; si_c_ma++)
                        {
                            RES2 = RES2 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[si_c_ma]));
                        }

                        // 3 F1 Flutuação. UR--------------------------------------------------------------------------

                        RES3 = "";
                        // RES3 covers 22 to 31; the same ten-byte pattern holds.
                        for (si_c_ma = 22; si_c_ma <= 31; si_c_ma++)
                        {
                            RES3 = RES3 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[si_c_ma]));
                        }

                        // 4 F2 Flutuação. UR--------------------------------------------------------------------------

                        RES4 = "";
                        for (si_c_ma = 32; si_c_ma <= 41; si_c_ma++)
                        {
                            RES4 = RES4 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[si_c_ma]));
                        }

                        // 5 LVD1. Consumo-----------------------------------------------------------------------------

                        RES5 = "";
                        // RES5 covers 42 to 51.
                        for (si_c_ma = 42; si_c_ma <= 51; si_c_ma++)
                        {
                            RES5 = RES5 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[si_c_ma]));
                        }

                        // 6 LVD2. Bateria-----------------------------------------------------------------------------

                        RES6 = "";
                        // RES6 ends at index 61, the last byte read from
                        // INreportConfigSpareText_1_6 (a two-byte offset plus six labels of 10
                        // bytes).
                        for (si_c_ma = 52; si_c_ma <= 61; si_c_ma++)
                        {
                            RES6 = RES6 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[si_c_ma]));
                        }


                        //______________________________ influências entrada 02__________________________________________
                        // 7 Proteção de Abertura--------------------------------------------------------------------
                    
                        RES7 = "";
                        // The second buffer uses the same layout as the first, with labels from
                        // index 2 and ten bytes wide. RES7 therefore reads the same index range in
                        // INreportConfigSpareText_7_8 that RES1 reads in the first buffer.
                        for (si_c_ma = 2; si_c_ma <= 11; si_c_ma++)
                        {
                            RES7 = RES7 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_7_8[si_c_ma]));
                        }

                        // 8 Tensão DC Alta---------------------------------------------------------------------------

                        RES8 = "";
                        // Only two labels are read from this buffer. RES8 takes 12 to 21.
                        for (si_c_ma = 12; si_c_ma <= 21; si_c_ma++)
                        {
                            RES8 = RES8 + System.Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_7_8[si_c_ma]));
                        }

                        //_________________________Traps_Config_____________________________________________________________
                              RES = "";
                              // Community strings are 16 bytes wide, not 10. They are three
                              // back-to-back slices of SNMPCommunity: 2–17, 18–33 and 34–49. Each
                              // is shown as built, and nothing trims it, so any padding characters
                              // stay in the text box.
                              for (si_c_ma = 2; si_c_ma <= 17; si_c_ma++)
                              {
                                  RES = RES + System.Convert.ToString(Convert.ToChar(Var_Global.SNMPCommunity[si_c_ma]));
                              }
                                // The first slice goes to the trap community box.
                                textBoxTrap.Text = RES;

                              // RES must be emptied here. Without it, the read box would show the
                              // trap and read communities joined into one 32-character string.
                              RES = "";
                              for (si_c_ma = 18; si_c_ma <= 33; si_c_ma++)
                              {
                                  RES = RES + System.Convert.ToString(Convert.ToChar(Var_Global.SNMPCommunity[si_c_ma]));
                              }
                              // The second 16-byte slice, 18 to 33, fills the read community box.
                              textBoxRead.Text = RES;

                              RES = "";
                              // The third slice, 34 to 49, is the last part of SNMPCommunity read
                              // here.
                              for (si_c_ma = 34; si_c_ma <= 49; si_c_ma++)
                              {
                                  RES = RES + System.Convert.ToString(Convert.ToChar(Var_Global.SNMPCommunity[si_c_ma]));
                              }
                              // Write community box. RES still holds this text after the method
                              // returns.
                              textBoxWrite.Text = RES;
                              //_________________________________________________________________________________________


                        //_________________________Traps_global______________________________________________________

                              // Traps_Criacao--------------------------------------------------------------------

                              Cria_Tabela_Traps();

                              // Both table-building calls run before the flag bytes, counters and
                              // trap loaders below are applied.
                              Cria_Linhas_Traps();

                              //-----------------------------------------------------------------------------------
                              UInt32 mascara17;

                              // Ethernet_IN[43] is a flag byte. Bit 0x10 picks the trap type item
                              // and 0x20 the sending item, while bits 0x01 to 0x08 set the four
                              // manager check boxes further down. Only zero versus non-zero
                              // matters. Example: 0x35 gives 0x10 → item 1 and 0x20 → item 1;
                              // managers 1 and 3 are checked (0x01, 0x04 set) and 2 and 4
                              // unchecked.
                              mascara17 = Convert.ToUInt32(System.Convert.ToByte(Convert.ToByte(Var_Global.Ethernet_IN[43]) & 0x10));
                              if (mascara17 == 0)
                              {
                                  // A clear bit selects item 0 and a set bit selects item 1. Each
                                  // combo box needs at least two items, or indexing Items throws
                                  // ArgumentOutOfRangeException and the catch reports it.
                                  comboBoxTp_traps.SelectedItem = comboBoxTp_traps.Items[0];
                              }
                              else
                              {
                                  comboBoxTp_traps.SelectedItem = comboBoxTp_traps.Items[1];
                              }

                              // mascara17 is reused for every flag test. Here it is either 0 or
                              // 0x20, and only the test against zero is used.
                              mascara17 = Convert.ToUInt32(System.Convert.ToByte(Convert.ToByte(Var_Global.Ethernet_IN[43]) & 0x20));
                            if (mascara17 == 0)
                              {
                                  comboBoxEnvi_trap.SelectedItem = comboBoxEnvi_trap.Items[0];
                              }
                              else
                              {
                                  comboBoxEnvi_trap.SelectedItem = comboBoxEnvi_trap.Items[1];
                              }

                              // Period and count come straight from bytes 37 and 36.
                              // NumericUpDown.Value throws ArgumentOutOfRangeException for a value
                              // outside its Minimum–Maximum range, so an out-of-range byte stops
                              // the load before the IP boxes, loaders and panel.
                              numericUpDownPeri_traps.Value = Convert.ToDecimal(System.Convert.ToByte(Var_Global.Ethernet_IN[37]));
                              numericUpDownNum_traps.Value = Convert.ToDecimal(System.Convert.ToByte(Var_Global.Ethernet_IN[36]));

                              // Runs only after both counters hold the device values.
                              Cont_Limit_Traps();

                              // Manager addresses take sixteen consecutive bytes, 14 to 29, four
                              // octets per manager in manager order. Each octet is written as a
                              // decimal string: bytes 192, 168, 0, 10 at 14–17 show manager 1 as
                              // 192, 168, 0 and 10.
                              IP1_Man1.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[14]));
                              IP2_Man1.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[15]));
                              IP3_Man1.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[16]));
                              IP4_Man1.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[17]));

                              // Manager 2 uses bytes 18 to 21.
                              IP1_Man2.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[18]));
                              IP2_Man2.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[19]));
                              IP3_Man2.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[20]));
                              IP4_Man2.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[21]));

                              // Manager 3 uses bytes 22 to 25.
                              IP1_Man3.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[22]));
                              IP2_Man3.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[23]));
                              IP3_Man3.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[24]));
                              IP4_Man3.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[25]));

                              // Manager 4 uses bytes 26 to 29, the end of the IP block.
                              IP1_Man4.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[26]));
                              IP2_Man4.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[27]));
                              IP3_Man4.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[28]));
                              IP4_Man4.Text = Convert.ToString(System.Convert.ToByte(Var_Global.Ethernet_IN[29]));

                              //-----------------------------------------------------------------------------------

                            Carrega_Trap_Falha_AC();
                            // The Carrega_Trap_ loaders take no arguments, so any input they use
                            // comes from fields or globals already set above. They run one after
                            // another, after the two table-building calls.
                            Carrega_Trap_Bat_descarga();
                            Carrega_Trap_Falha_1_UR();
                            Carrega_Trap_Falha_Mais_1_UR();
                            Carrega_Trap_Falha_LVD1();
                            Carrega_Trap_Falha_LVD2();
                            Carrega_Trap_Falha_Prot_Ab();
                            Carrega_Trap_Falha_Tens_CC_Alta();

                            // Battery charge loader, called between the high DC voltage loader and
                            // the eight reserve loaders.
                            Carrega_Trap_Falha_Bat_Carga();

                            // Eight reserve loaders run in numeric order.
                            Carrega_Trap_Reserva_1();
                            Carrega_Trap_Reserva_2();
                            Carrega_Trap_Reserva_3();
                            Carrega_Trap_Reserva_4();
                            Carrega_Trap_Reserva_5();
                            Carrega_Trap_Reserva_6();
                            Carrega_Trap_Reserva_7();
                            Carrega_Trap_Reserva_8();

                            // The three fan group loaders.
                            Carrega_Trap_Falha_Gr_vent_1();
                            Carrega_Trap_Falha_Gr_vent_2();
                            Carrega_Trap_Falha_Gr_vent_3();

                            // High and low temperature loaders.
                            Carrega_Trap_Temp_Alta();
                            Carrega_Trap_Temp_Baixa();

                            Carrega_Trap_Falha_cont_1();
                            Carrega_Trap_Falha_cont_2();

                            // Major and minor loaders.
                            Carrega_Trap_Major();
                            Carrega_Trap_Minor();

                            Carrega_Trap_Simet_Alto();
                            Carrega_Trap_Simet_Baixo();

                            // Battery fault, battery test and float voltage loaders.
                            Carrega_Trap_Falha_Bat();
                            Carrega_Trap_Teste_Bat();
                            Carrega_Trap_Flut_Alta();
                            Carrega_Trap_Flut_Baixa();

                            Carrega_Trap_Manut();
                            Carrega_Trap_Del_Str();

                            // Communication and sensor loaders close the sequence.
                            Carrega_Trap_Falha_CAN();
                            Carrega_Trap_Falha_USB();
                            Carrega_Trap_Falha_Ether();
                            Carrega_Trap_Falha_RS232();
                            Carrega_Trap_Falha_USCC();
                            // This is the last loader. An exception in any loader skips the rest
                            // of the sequence, the manager check boxes and showing panelTraps.
                            Carrega_Trap_Falha_Sens_Temp();

                            // Bits 0x01, 0x02, 0x04 and 0x08 of the same flag byte map one to one
                            // to the enable check boxes of managers 1 to 4. A set bit checks the
                            // box and a clear bit unchecks it.
                            mascara17 = Convert.ToUInt32(System.Convert.ToByte(Convert.ToByte(Var_Global.Ethernet_IN[43]) & 0x01));
                            if (mascara17 == 0)
                            {
                                checkBoxHab_mana_1.Checked = false;
                            }
                            else
                            {
                                checkBoxHab_mana_1.Checked = true;
                            }

                            // Bit 0x02 sets manager 2.
                            mascara17 = Convert.ToUInt32(System.Convert.ToByte(Convert.ToByte(Var_Global.Ethernet_IN[43]) & 0x02));
                            if (mascara17 == 0)
                            {
                                checkBoxHab_mana_2.Checked = false;
                            }
                            else
                            {
                                checkBoxHab_mana_2.Checked = true;
                            }

                            // Bit 0x04 sets manager 3.
                            mascara17 = Convert.ToUInt32(System.Convert.ToByte(Convert.ToByte(Var_Global.Ethernet_IN[43]) & 0x04));
                            if (mascara17 == 0)
                            {
                                checkBoxHab_mana_3.Checked = false;
                            }
                            else
                            {
                                checkBoxHab_mana_3.Checked = true;
                            }

                            // Bit 0x08 sets manager 4, the last of the four low bits of
                            // Ethernet_IN[43] read here.
                            mascara17 = Convert.ToUInt32(System.Convert.ToByte(Convert.ToByte(Var_Global.Ethernet_IN[43]) & 0x08));
                            if (mascara17 == 0)
                            {
                                checkBoxHab_mana_4.Checked = false;
                            }
                            else
                            {
                                checkBoxHab_mana_4.Checked = true;
                            }

                            // These four calls come only after all four check boxes have been set
                            // from byte 43. Each one is called once, in manager order.
                            Habilita_desabilita_Mana_1();
                            Habilita_desabilita_Mana_2();
                            Habilita_desabilita_Mana_3();
                            Habilita_desabilita_Mana_4();
                            // Called after the manager calls and before the panel is shown.
                            Char_nao_permitidos();
                    
                            // The panel is made visible only when every step above has succeeded.
                            // After an exception, Visible is not changed by this method.
                            panelTraps.Visible = true;
                            // Puts the caret in the first octet of manager 1.
                            IP1_Man1.Focus();

                        }
                        catch (Exception erro)
                        {
                            // Only the exception message is shown. The timer and progress bar are
                            // already off, so the form is usable but may be partly filled.
                            MessageBox.Show(erro.Message);
                        }
                    }
                }

        }
        #endregion
        //______________________________end comandos serial__________________________________________________________________

        private void maskedTextBoxIP_mana_1_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release in the manager 1 IP box. It reads Text as twelve
            // single-character positions, three per octet at indexes 0–2, 3–5, 6–8 and 9–11, and
            // removes any digit that would make its octet exceed 255. Positions are read before
            // any removal, and all later tests use those saved values.
            try
            {
                // Positions past the end of Text keep "0". That value passes every test below, so
                // a partly typed address is checked only as far as it has been entered.
                string digito1 = "0";
                string digito2 = "0";
                string digito3 = "0";
                string digito4 = "0";
                string digito5 = "0";
                string digito6 = "0";
                string digito7 = "0";
                string digito8 = "0";
                string digito9 = "0";
                string digito10 = "0";
                string digito11 = "0";
                string digito12 = "0";
                int contador;
                // tamanho limits the Substring reads so none goes past the end of Text. Characters
                // past index 11 are never looked at.
                int tamanho = this.maskedTextBoxIP_mana_1.Text.Length;

                // Each digit is kept as a one-character string; 01 here is just the length 1.
                if (!(tamanho < 1)) { digito1 = maskedTextBoxIP_mana_1.Text.Substring(0, 01); }
                if (!(tamanho < 2)) { digito2 = maskedTextBoxIP_mana_1.Text.Substring(1, 1); }
                if (!(tamanho < 3)) { digito3 = maskedTextBoxIP_mana_1.Text.Substring(2, 1); }
                if (!(tamanho < 4)) { digito4 = maskedTextBoxIP_mana_1.Text.Substring(3, 1); }
                if (!(tamanho < 5)) { digito5 = maskedTextBoxIP_mana_1.Text.Substring(4, 1); }
                if (!(tamanho < 6)) { digito6 = maskedTextBoxIP_mana_1.Text.Substring(5, 1); }
                if (!(tamanho < 7)) { digito7 = maskedTextBoxIP_mana_1.Text.Substring(6, 1); }
                if (!(tamanho < 8)) { digito8 = maskedTextBoxIP_mana_1.Text.Substring(7, 1); }
                if (!(tamanho < 9)) { digito9 = maskedTextBoxIP_mana_1.Text.Substring(8, 1); }
                if (!(tamanho < 10)) { digito10 = maskedTextBoxIP_mana_1.Text.Substring(9, 1); }
                if (!(tamanho < 11)) { digito11 = maskedTextBoxIP_mana_1.Text.Substring(10, 1); }
                if (!(tamanho < 12)) { digito12 = maskedTextBoxIP_mana_1.Text.Substring(11, 1); }


                // A space at any read position clears the whole box, not just that position. The
                // digit rules below are skipped in that case.
                if (digito1 == " " || digito2 == " " || digito3 == " " || digito4 == " " ||
                     digito5 == " " || digito6 == " " || digito7 == " " || digito8 == " " ||
                     digito9 == " " || digito10 == " " || digito11 == " " || digito12 == " ")
                { maskedTextBoxIP_mana_1.Clear(); }
                else
                {
                    //----------------------------------------------------------

                    if (System.Convert.ToInt16(digito1) > 2)
                    {
                        // The loop body runs exactly once. contador starts at the position to
                        // delete, the body runs, and then the step sets contador to -1 so the test
                        // fails. A first digit of 3 to 9 is dropped because no octet reaches 300:
                        // typing 3 leaves the box without it.
                        for (contador = 0; contador >= 0; contador = -1)
                        {
                            // Assigning Text replaces the contents, so the caret is put back at
                            // the removed position on the next line.
                            maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_1.SelectionStart = contador;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito2) > 5)
                    {
                        // A second digit above 5 is dropped when the first digit is above 1.
                        // Example: "26" loses the 6 because 260 > 255, while "16" and "25" stay.
                        if (System.Convert.ToInt16(digito1) > 1)
                        {
                            for (contador = 1; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_1.SelectionStart = contador;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito3) > 5)
                    {
                        if (System.Convert.ToInt16(digito1) > 1)
                        {
                            // A third digit above 5 is dropped when the first digit is above 1 and
                            // the second is above 4. Example: "256" loses the 6, while "255" and
                            // "246" stay.
                            if (System.Convert.ToInt16(digito2) > 4)
                            {
                                for (contador = 2; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_1.SelectionStart = contador;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito4) > 2)
                    {
                        // The second octet starts at index 3. The caret is set to contador + 1,
                        // and this offset grows by one for each earlier octet: +2 from index 6 and
                        // +3 from index 9.
                        for (contador = 3; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_1.SelectionStart = contador + 1;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito5) > 5)
                    {
                        // Same 255 rule for the second octet's middle digit. The digits 1,9,2,2,6
                        // lose the 6 at index 4.
                        if (System.Convert.ToInt16(digito4) > 1)
                        {
                            for (contador = 4; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_1.SelectionStart = contador + 1;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito6) > 5)
                    {
                        if (System.Convert.ToInt16(digito4) > 1)
                        {
                            // Third digit of the second octet. The digits 1,9,2,2,5,7 lose the 7
                            // at index 5, since 257 > 255.
                            if (System.Convert.ToInt16(digito5) > 4)
                            {
                                for (contador = 5; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_1.SelectionStart = contador + 1;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito7) > 2)
                    {
                        // The third octet starts at index 6, and the caret offset is now +2.
                        for (contador = 6; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_1.SelectionStart = contador + 2;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito8) > 5)
                    {
                        if (System.Convert.ToInt16(digito7) > 1)
                        {
                            // Middle digit of the third octet: index 7 is removed when it is above
                            // 5 and index 6 is above 1.
                            for (contador = 7; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_1.SelectionStart = contador + 2;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito9) > 5)
                    {
                        if (System.Convert.ToInt16(digito7) > 1)
                        {
                            if (System.Convert.ToInt16(digito8) > 4)
                            {
                                // Index 8 is removed only when index 6 is above 1, index 7 above 4
                                // and index 8 above 5.
                                for (contador = 8; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_1.SelectionStart = contador + 2;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito10) > 2)
                    {
                        // The fourth octet starts at index 9, with a caret offset of +3.
                        for (contador = 9; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_1.SelectionStart = contador + 3;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito11) > 5)
                    {
                        if (System.Convert.ToInt16(digito10) > 1)
                        {
                            // Example: the digits 192168001260 trigger this branch, because index
                            // 10 is 6 and index 9 is 2. The 6 is removed and the caret goes to 13.
                            for (contador = 10; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_1.SelectionStart = contador + 3;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito12) > 5)
                    {
                        if (System.Convert.ToInt16(digito10) > 1)
                        {
                            if (System.Convert.ToInt16(digito11) > 4)
                            {
                                // The last position checked. The digits 192168001256 lose the
                                // final 6, while ...255 stays.
                                for (contador = 11; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_1.Text = maskedTextBoxIP_mana_1.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_1.SelectionStart = contador + 3;
                                }
                            }
                        }
                    }
                    //----------------------------------------------------------

                }
            }
            catch
            {
                // Any exception ends here, such as Convert.ToInt16 throwing FormatException for a
                // character that is not a digit. The box is cleared and the message names manager
                // 1.
                maskedTextBoxIP_mana_1.Clear();
                MessageBox.Show("IP Manager 1 incorreto", "Power Control");
            }
        }

        /// <summary>
        /// Same twelve-position octet check as the manager 1 handler, applied to
        /// maskedTextBoxIP_mana_2; only the control and the error text differ. Example: typing
        /// "300" removes the 3 at index 0 and leaves "00", whose later digits are 0 and pass every
        /// test.
        /// </summary>
        private void maskedTextBoxIP_mana_2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                string digito1 = "0";
                string digito2 = "0";
                // As in the first handler, unread positions default to "0" so they never trigger a
                // removal.
                string digito3 = "0";
                string digito4 = "0";
                string digito5 = "0";
                string digito6 = "0";
                string digito7 = "0";
                string digito8 = "0";
                string digito9 = "0";
                string digito10 = "0";
                string digito11 = "0";
                string digito12 = "0";
                int contador;
                // The length is taken once. The digit strings are not re-read after a removal
                // changes Text.
                int tamanho = this.maskedTextBoxIP_mana_2.Text.Length;

                if (!(tamanho < 1)) { digito1 = maskedTextBoxIP_mana_2.Text.Substring(0, 01); }
                if (!(tamanho < 2)) { digito2 = maskedTextBoxIP_mana_2.Text.Substring(1, 1); }
                if (!(tamanho < 3)) { digito3 = maskedTextBoxIP_mana_2.Text.Substring(2, 1); }
                if (!(tamanho < 4)) { digito4 = maskedTextBoxIP_mana_2.Text.Substring(3, 1); }
                if (!(tamanho < 5)) { digito5 = maskedTextBoxIP_mana_2.Text.Substring(4, 1); }
                if (!(tamanho < 6)) { digito6 = maskedTextBoxIP_mana_2.Text.Substring(5, 1); }
                if (!(tamanho < 7)) { digito7 = maskedTextBoxIP_mana_2.Text.Substring(6, 1); }
                if (!(tamanho < 8)) { digito8 = maskedTextBoxIP_mana_2.Text.Substring(7, 1); }
                if (!(tamanho < 9)) { digito9 = maskedTextBoxIP_mana_2.Text.Substring(8, 1); }
                if (!(tamanho < 10)) { digito10 = maskedTextBoxIP_mana_2.Text.Substring(9, 1); }
                if (!(tamanho < 11)) { digito11 = maskedTextBoxIP_mana_2.Text.Substring(10, 1); }
                if (!(tamanho < 12)) { digito12 = maskedTextBoxIP_mana_2.Text.Substring(11, 1); }


                // A prompt space or any other single space at a read position clears the whole
                // manager 2 box.
                if (digito1 == " " || digito2 == " " || digito3 == " " || digito4 == " " ||
                     digito5 == " " || digito6 == " " || digito7 == " " || digito8 == " " ||
                     digito9 == " " || digito10 == " " || digito11 == " " || digito12 == " ")
                { maskedTextBoxIP_mana_2.Clear(); }
                else
                {
                    //----------------------------------------------------------

                    if (System.Convert.ToInt16(digito1) > 2)
                    {
                        // Single-pass loop: contador is set to -1 after one run. It deletes index
                        // 0 when the first digit is 3 to 9.
                        for (contador = 0; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_2.SelectionStart = contador;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito2) > 5)
                    {
                        // First octet middle digit. "27" loses the 7 because 270 > 255.
                        if (System.Convert.ToInt16(digito1) > 1)
                        {
                            for (contador = 1; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_2.SelectionStart = contador;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito3) > 5)
                    {
                        if (System.Convert.ToInt16(digito1) > 1)
                        {
                            if (System.Convert.ToInt16(digito2) > 4)
                            {
                                // First octet last digit. "259" loses the 9 at index 2.
                                for (contador = 2; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_2.SelectionStart = contador;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito4) > 2)
                    {
                        // A first digit of 3 or more in the second octet is dropped. The digits
                        // 1,0,4 lose the 4 at index 3, and the caret goes to 4.
                        for (contador = 3; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_2.SelectionStart = contador + 1;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito5) > 5)
                    {
                        if (System.Convert.ToInt16(digito4) > 1)
                        {
                            for (contador = 4; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_2.SelectionStart = contador + 1;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito6) > 5)
                    {
                        if (System.Convert.ToInt16(digito4) > 1)
                        {
                            if (System.Convert.ToInt16(digito5) > 4)
                            {
                                // Second octet last digit, index 5. Caret offset +1.
                                for (contador = 5; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_2.SelectionStart = contador + 1;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito7) > 2)
                    {
                        // Third octet first digit, index 6. The caret moves to index 8, two past
                        // it.
                        for (contador = 6; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_2.SelectionStart = contador + 2;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito8) > 5)
                    {
                        if (System.Convert.ToInt16(digito7) > 1)
                        {
                            for (contador = 7; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_2.SelectionStart = contador + 2;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito9) > 5)
                    {
                        if (System.Convert.ToInt16(digito7) > 1)
                        {
                            if (System.Convert.ToInt16(digito8) > 4)
                            {
                                // Third octet last digit, index 8. It needs index 6 above 1 and
                                // index 7 above 4.
                                for (contador = 8; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_2.SelectionStart = contador + 2;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito10) > 2)
                    {
                        // Fourth octet first digit, index 9. The digits 10000000 followed by 9
                        // lose the 9, and the caret goes to 12.
                        for (contador = 9; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_2.SelectionStart = contador + 3;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito11) > 5)
                    {
                        if (System.Convert.ToInt16(digito10) > 1)
                        {
                            for (contador = 10; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_2.SelectionStart = contador + 3;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito12) > 5)
                    {
                        if (System.Convert.ToInt16(digito10) > 1)
                        {
                            if (System.Convert.ToInt16(digito11) > 4)
                            {
                                // Fourth octet last digit, index 11. Caret at 14.
                                for (contador = 11; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_2.Text = maskedTextBoxIP_mana_2.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_2.SelectionStart = contador + 3;
                                }
                            }
                        }
                    }
                    //----------------------------------------------------------

                }
            }
            catch
            {
                // Any failure, such as a non-digit character reaching Convert.ToInt16, empties the
                // manager 2 box and shows its own message.
                maskedTextBoxIP_mana_2.Clear();
                MessageBox.Show("IP Manager 2 incorreto", "Power Control");
            }
        }

        /// <summary>
        /// Same octet check for maskedTextBoxIP_mana_3. Example: the digits 2559 make index 3 equal
        /// 9 (above 2), so the 9 is removed, leaving 255 with the caret at 4.
        /// </summary>
        private void maskedTextBoxIP_mana_3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                string digito1 = "0";
                string digito2 = "0";
                string digito3 = "0";
                string digito4 = "0";
                string digito5 = "0";
                string digito6 = "0";
                string digito7 = "0";
                string digito8 = "0";
                string digito9 = "0";
                string digito10 = "0";
                string digito11 = "0";
                string digito12 = "0";
                int contador;
                // Text length is read once; the positions beyond it stay "0".
                int tamanho = this.maskedTextBoxIP_mana_3.Text.Length;

                if (!(tamanho < 1)) { digito1 = maskedTextBoxIP_mana_3.Text.Substring(0, 01); }
                if (!(tamanho < 2)) { digito2 = maskedTextBoxIP_mana_3.Text.Substring(1, 1); }
                if (!(tamanho < 3)) { digito3 = maskedTextBoxIP_mana_3.Text.Substring(2, 1); }
                if (!(tamanho < 4)) { digito4 = maskedTextBoxIP_mana_3.Text.Substring(3, 1); }
                if (!(tamanho < 5)) { digito5 = maskedTextBoxIP_mana_3.Text.Substring(4, 1); }
                if (!(tamanho < 6)) { digito6 = maskedTextBoxIP_mana_3.Text.Substring(5, 1); }
                if (!(tamanho < 7)) { digito7 = maskedTextBoxIP_mana_3.Text.Substring(6, 1); }
                if (!(tamanho < 8)) { digito8 = maskedTextBoxIP_mana_3.Text.Substring(7, 1); }
                if (!(tamanho < 9)) { digito9 = maskedTextBoxIP_mana_3.Text.Substring(8, 1); }
                if (!(tamanho < 10)) { digito10 = maskedTextBoxIP_mana_3.Text.Substring(9, 1); }
                if (!(tamanho < 11)) { digito11 = maskedTextBoxIP_mana_3.Text.Substring(10, 1); }
                if (!(tamanho < 12)) { digito12 = maskedTextBoxIP_mana_3.Text.Substring(11, 1); }


                // Any space read at the twelve positions clears manager 3's box and skips the
                // digit rules.
                if (digito1 == " " || digito2 == " " || digito3 == " " || digito4 == " " ||
                     digito5 == " " || digito6 == " " || digito7 == " " || digito8 == " " ||
                     digito9 == " " || digito10 == " " || digito11 == " " || digito12 == " ")
                { maskedTextBoxIP_mana_3.Clear(); }
                else
                {
                    //----------------------------------------------------------

                    if (System.Convert.ToInt16(digito1) > 2)
                    {
                        // Runs once. It removes a first digit above 2 at index 0 and leaves the
                        // caret at 0.
                        for (contador = 0; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_3.SelectionStart = contador;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito2) > 5)
                    {
                        // Index 1 is removed when it is above 5 and index 0 is above 1. Example:
                        // 28 loses the 8.
                        if (System.Convert.ToInt16(digito1) > 1)
                        {
                            for (contador = 1; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_3.SelectionStart = contador;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito3) > 5)
                    {
                        if (System.Convert.ToInt16(digito1) > 1)
                        {
                            if (System.Convert.ToInt16(digito2) > 4)
                            {
                                // Index 2 is removed when it is above 5, index 0 above 1 and index
                                // 1 above 4. Example: 258 loses the 8.
                                for (contador = 2; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_3.SelectionStart = contador;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito4) > 2)
                    {
                        // Second octet starts at index 3. A digit above 2 there is removed.
                        for (contador = 3; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_3.SelectionStart = contador + 1;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito5) > 5)
                    {
                        if (System.Convert.ToInt16(digito4) > 1)
                        {
                            // Index 4 above 5 with index 3 above 1: 1,9,2,2,9 loses the 9.
                            for (contador = 4; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_3.SelectionStart = contador + 1;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito6) > 5)
                    {
                        if (System.Convert.ToInt16(digito4) > 1)
                        {
                            if (System.Convert.ToInt16(digito5) > 4)
                            {
                                // Index 5 is the second octet's last digit, checked against
                                // indexes 3 and 4.
                                for (contador = 5; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_3.SelectionStart = contador + 1;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito7) > 2)
                    {
                        // Index 6 above 2 is removed, and the caret goes to 8.
                        for (contador = 6; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_3.SelectionStart = contador + 2;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito8) > 5)
                    {
                        if (System.Convert.ToInt16(digito7) > 1)
                        {
                            // Index 7 above 5 with index 6 above 1 is removed.
                            for (contador = 7; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_3.SelectionStart = contador + 2;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito9) > 5)
                    {
                        if (System.Convert.ToInt16(digito7) > 1)
                        {
                            if (System.Convert.ToInt16(digito8) > 4)
                            {
                                // Index 8 needs index 6 above 1 and index 7 above 4.
                                for (contador = 8; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_3.SelectionStart = contador + 2;
                                }
                            }
                        }
                    }

                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito10) > 2)
                    {
                        // Index 9 above 2 is removed, and the caret goes to 12.
                        for (contador = 9; contador >= 0; contador = -1)
                        {
                            maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                            maskedTextBoxIP_mana_3.SelectionStart = contador + 3;
                        }
                    }
                    //----------------------------------------------------------
                    if (System.Convert.ToInt16(digito11) > 5)
                    {
                        if (System.Convert.ToInt16(digito10) > 1)
                        {
                            // Index 10 above 5 with index 9 above 1 is removed, and the caret goes
                            // to 13.
                            for (contador = 10; contador >= 0; contador = -1)
                            {
                                maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                maskedTextBoxIP_mana_3.SelectionStart = contador + 3;
                            }
                        }
                    }
                    //-----------------------------------------------------------
                    if (System.Convert.ToInt16(digito12) > 5)
                    {
                        if (System.Convert.ToInt16(digito10) > 1)
                        {
                            if (System.Convert.ToInt16(digito11) > 4)
                            {
                                // Last octet's final digit. It is removed when above 5 with index
                                // 9 above 1 and index 10 above 4; the caret goes to 14.
                                for (contador = 11; contador >= 0; contador = -1)
                                {
                                    maskedTextBoxIP_mana_3.Text = maskedTextBoxIP_mana_3.Text.Remove(contador, 1);
                                    maskedTextBoxIP_mana_3.SelectionStart = contador + 3;
                                }
                            }
                        }
                    }
                    //----------------------------------------------------------

                }
            }
            catch
            {
                // Any exception during the manager 3 check clears the box and shows the manager 3
                // message. The user must then type the address again from the start.
                maskedTextBoxIP_mana_3.Clear();
                MessageBox.Show("IP Manager 3 incorreto", "Power Control");
            }

        }
    }
}
