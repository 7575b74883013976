/*
 * Handlers for the battery configuration form. The main handler reads every setting from the
 * form's controls, encodes each as bytes or bit fields, and merges them with the cached device
 * configuration in Var_Global.INreportConfigBat, so bits the form doesn't control keep their
 * stored values. It then checks a few ordering rules between paired values. Only if every check
 * passes does it fill Var_Global.OUTreport00 and write the same bytes back into INreportConfigBat,
 * so the cache matches what was staged. The other handlers keep paired numeric controls in sync,
 * ask for a password on tab clicks while Var_Global.Senha_OK is false, and open the battery table
 * editor.
 */
using System;
using System.Windows.Forms;

using System.IO.Ports;

namespace Power_Control
{
	public partial class Config_bat : Form
	{
		//botão aplicar em todas as abas
		void buttonApl_tudo_Click(object sender, EventArgs e)
		{
			// Every conversion below runs before any shared buffer is written. A Convert.ToByte
			// overflow, for example a scaled value above 255, lands in the catch with both
			// INreportConfigBat and OUTreport00 unchanged.
			try
			{
				// These zero starting values are all overwritten from controls before use. Bytes
				// that the report keeps from the device are instead seeded from INreportConfigBat
				// at their address.
				byte CONFIG_TESTE_LOW_BYTE = 0x00;      	//intervalo de teste de bat
				byte VE_DELTA_temp_low = 0x00;				//delta de corrente
				byte ALTERACAO_ADVALSIME_LOW_BYTE = 0x00;	//alarme de desequilibrio baixo
				byte alarm_hig_sime = 0x00;					//alarme de desequilibrio alto
				
				//endereco 7
				byte control_notTESTE_BATERIA_LOW_BYTE = Convert.ToByte(Var_Global.INreportConfigBat[7]);			//define o endereco na memoria da duracao do tempo de conf. de carga - continuo ou tempo determinado		
				// Each HIGH/LOW pair below holds one 16-bit value split big-endian, with the high
				// byte at the lower report index.
				byte CAP_BANCO_HIGH = 0x00;
				byte CAP_BANCO_LOW = 0x00;
				byte control_temp_corrente_LOW = 0x00;
				byte VE_tempo_corrente_HIGH = 0x00;
				byte VE_tempo_corrente_LOW = 0x00;
				byte VE_FLUTU_VELHO1 = 0x00;
				byte VE_FLUTU_VELHINHO = 0x00;
				byte VE_DELTA_temp_max = 0x00;
   
				//endereco 22
				byte control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(Var_Global.INreportConfigBat[22]);	//config estado de tmep de carga
				// The address 22 control byte above is read from the cache rather than zeroed,
				// because its bit 3 is never set or cleared here and must survive the round trip.
				byte CONFIG_TESTE_HIGH_BYTE = 0x00;
				byte TEMP_PADRAO = 0x00;
				byte num_elem_banco_bat_chumbo = 0x00;

				//endereco 32
				byte control_tabela_banco = Convert.ToByte(Var_Global.INreportConfigBat[32]);
				// Byte 33 is shared: bits 5-7 hold the upper part of the maximum test duration and
				// bits 0-4 the day of month, so it is read from the cache first.
				byte control_test_bat = Convert.ToByte(Var_Global.INreportConfigBat[33]);
				// Byte 34 is shared too: bits 0-3 hold the month and bits 4-7 the imbalance trip
				// enables 5 to 8.
				byte control_data = Convert.ToByte(Var_Global.INreportConfigBat[34]);
				// Bytes 35, 36 and 37 receive the year offset, hour and minute taken from the date
				// picker.
				byte sim_teste_low = 0x00;
				byte nao_teste_low = 0x00;
				byte msg_in_low = 0x00;

				// endereco 38
				byte HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(Var_Global.INreportConfigBat[38]);    //define o endereco na memoria da tensao desejada para o alarme e o seu LSB
				// If Cod_Uscc is not 18, 19, 20 or 25, this byte stays 0x00 and byte 38 keeps its
				// cached bits.
				byte V_TENSAO_RESIDUAL_LOW_BYTE = 0x00;
				byte ctg_mod_te_carg_low = 0x00;
				byte tensao_ciclo_carga_high = 0x00;
				byte vtarcgbattlow = 0x00;
				byte VETensaoCarregaCorrigida_velho_HIGH = 0x00; 
				byte VETensaoCarregaCorrigida_velho_LOW = 0x00;		
				byte ctg_mod_teste_ini_low = 0x00;
				byte reset_teste_low = 0x00;
				byte TENS_MAX_CT_HIGH = 0x00;
				byte TENS_MAX_CT_LOW = 0x00;
				byte VETEMPO_FLUTUACAO_HIGH_BYTE = 0x00;
				byte VETEMPO_FLUTUACAO_LOW_BYTE = 0x00;		

				// endereco 51
				byte control_sime = Convert.ToByte(Var_Global.INreportConfigBat[51]);
				// Only the low byte is filled, with the temperature correction rate times ten, and
				// it goes to index 56.
				byte VE_DELTA_temp_high = 0x00;
				
				byte Tens_DESC_1_HIGH = 0x00;  
				byte Tens_DESC_2_HIGH = 0x00;
				byte Tens_RETO_1_HIGH = 0x00;  
				byte Tens_RETO_2_HIGH = 0x00;
				byte Tens_DESC_1_LOW = 0x00;
				byte Tens_DESC_2_LOW = 0x00;
				byte Tens_RETO_1_LOW = 0x00;
				byte Tens_RETO_2_LOW = 0x00;
				byte TP_DESC_1_HIGH = 0x00;
				byte TP_DESC_1_LOW = 0x00;
				byte TP_DESC_2_HIGH = 0x00;
				byte TP_DESC_2_LOW = 0x00;
				
				// tp_max, lsb and desc_max are scratch values reused by several split steps below,
				// and each step reassigns them before use.
				int tp_max = 0;
				int lsb = 0;
				int desc_max = 0;
				
				// TEMPOS PARA O LVD1
				//-------------------------------------
				// TENSAO DE DESCONENXÃO
				Tens_DESC_1_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTens_desc_1.Value*10)/256));		//tensao de transferencia (multiplicado por 10, ex: 47.1 V) MSB
				// Example: 47.1 V gives 471, so the high byte is 471/256 = 1 and the low byte is
				// 471%256 = 215, and 1*256+215 = 471. Convert.ToInt16 and Convert.ToByte round a
				// decimal to the nearest integer, so a hundredths digit is rounded away.
				Tens_DESC_1_LOW = Convert.ToByte(numericUpDownTens_desc_1.Value*10%256);			//tensao de transferencia (multiplicado por 10, ex: 47.1 V) LSB
				// TENSAO DE RELIGAMENTO
				Tens_RETO_1_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTens_ret1.Value*10)/256));		//tensao de transferencia (multiplicado por 10, ex: 47.1 V) MSB   	
				// Reconnect voltage for disconnector 1, scaled by ten like the disconnect voltage
				// and sent at indices 57 and 58.
				Tens_RETO_1_LOW = Convert.ToByte(numericUpDownTens_ret1.Value*10%256);	
				// DESCONEXÃO
				TP_DESC_1_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTempo_Desc_1.Value*10)/256));		//tempo de desconexao MSB
				// The delay is scaled by ten before the split as well. Example: 12.5 gives 125, so
				// the high byte is 0 and the low byte is 125.
				TP_DESC_1_LOW = Convert.ToByte(numericUpDownTempo_Desc_1.Value*10%256);			//tempo de desconexao LSB
				//----------------
				
				// TEMPOS PARA O LVD2
				//-------------------------------------
				// TENSAO DE DESCONENXÃO
				Tens_DESC_2_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTens_desc_2.Value*10)/256));	    //tensao de transferencia (multiplicado por 10, ex: 45.2 V) MSB
				// Same split as disconnector 1. Example: 45.2 V gives 452, so the high byte is 1
				// and the low byte is 196.
				Tens_DESC_2_LOW = Convert.ToByte(numericUpDownTens_desc_2.Value*10%256);			//tensao de transferencia (multiplicado por 10, ex: 45.2 V) LSB
				// TENSAO DE RELIGAMENTO
				Tens_RETO_2_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTens_ret2.Value*10)/256));			//tensao de transferencia (multiplicado por 10, ex: 45.2 V) MSB
				// Reconnect voltage for disconnector 2, sent at indices 59 and 60.
				Tens_RETO_2_LOW = Convert.ToByte(numericUpDownTens_ret2.Value*10%256);
				// DESCONEXÃO
				TP_DESC_2_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTempo_Desc_2.Value*10)/256));	    //tempo de desconexao MSB
				// Disconnector 2 delay goes to indices 25 and 26.
				TP_DESC_2_LOW = Convert.ToByte(numericUpDownTempo_Desc_2.Value*10%256);			//tempo de desconexao LSB
				
				//-------------------------
				
				//HABILITA DESCONECTOR DE BAT 1
				if (checkBoxHab_LVD_1.Checked != true)  { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE & 0xdf); } else { control_notTESTE_BATERIA_LOW_BYTE = Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE | 0x20); }
				//HABILITA DESCONECTOR DE BAT 2
				if (checkBoxHab_LVD_2.Checked != true)  { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE & 0xbf); } else { control_notTESTE_BATERIA_LOW_BYTE = Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE | 0x40); }

				// TAXA DE CORREÇÃO DE TEMPERATURA
				VE_DELTA_temp_high = Convert.ToByte(Convert.ToInt16(numericUpDownTax_ct.Value*10));		//taxa de correcao (multiplicada por 10)
				// NÚMERO DE TESTE ELEMENTO BATERIA 
				num_elem_banco_bat_chumbo = Convert.ToByte(Convert.ToInt16(numericUpDownNum_ele.Value));		//numero de elementos por banco
				// TEMPERATURA CIRCULANTE NO PADRÃO
				TEMP_PADRAO = Convert.ToByte(Convert.ToInt16(numericUpDownTemp_padr.Value));
				// TENSÃO MÁXIMA PARA CORREÇÃO DE CORRENTE
				TENS_MAX_CT_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTens_max_ct.Value*10)/256));	
				// The maximum voltage for current correction is scaled by ten and sent at indices
				// 47 and 48.
				TENS_MAX_CT_LOW = Convert.ToByte(numericUpDownTens_max_ct.Value*10%256);
				// TENSÃO MINIMA PARA CORREÇÃO DE CORRENTE
				VETEMPO_FLUTUACAO_HIGH_BYTE = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTens_min_ct.Value*10)/256));
				// The minimum voltage for current correction is scaled by ten and sent at indices
				// 49 and 50. The later check requires the maximum to exceed this value.
				VETEMPO_FLUTUACAO_LOW_BYTE = Convert.ToByte(numericUpDownTens_min_ct.Value*10%256);

				//HABILITA A CORREÇÃO DE TEMPERATURA DA BATERIA 
				if (checkBoxHab_tax_ct.Checked != true)  { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE & 0X7F); } else { control_notTESTE_BATERIA_LOW_BYTE = Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE | 0x80); }

				// Limite de corrente da rede para a bateria 
				VE_FLUTU_VELHO1 = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownCor_lim_rede.Value)/256));	
				// The grid current limit is not scaled. Example: 500 gives a high byte of 1 and a
				// low byte of 244, sent at indices 19 and 20.
				VE_FLUTU_VELHINHO = Convert.ToByte(numericUpDownCor_lim_rede.Value%256);
				// Limite de corrente do gerador para a bateria 
				VETensaoCarregaCorrigida_velho_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownCor_lim_ger.Value)/256));	
				// The generator current limit is split the same way and sent at indices 43 and 44.
				VETensaoCarregaCorrigida_velho_LOW = Convert.ToByte(numericUpDownCor_lim_ger.Value%256);	
				
				// Níveis de prioridade para carga do banco de baterias								
				//SELECIONA O NIVEL
				if (comboBoxTp_car.SelectedItem == comboBoxTp_car.Items[0]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0xfc);}
				else if (comboBoxTp_car.SelectedItem == comboBoxTp_car.Items[2]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0xfc); control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x01); }	// Nivel baixa
				else if (comboBoxTp_car.SelectedItem == comboBoxTp_car.Items[1]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0xfc); control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x02); }	// Nivel media
				
				// PERCENTUAL CARGA BANCO
				control_temp_corrente_LOW = Convert.ToByte(Convert.ToInt16(numericUpDownPer_carg.Value));
				// TEMPO MÁXIMO PARA CARGA DO BANCO DE BATERIAS
				VE_tempo_corrente_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownTemp_car.Value)/256));	//tempocorrente MSB
				// The maximum bank charge time is not scaled and is split into indices 11 and 12.
				VE_tempo_corrente_LOW = Convert.ToByte(numericUpDownTemp_car.Value%256);			//tempocorrente LSB
				// CAPACIDADE DO BANCO
				CAP_BANCO_HIGH = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(numericUpDownCap_banc.Value)/256));
				// Bank capacity is split into indices 8 and 9.
				CAP_BANCO_LOW = Convert.ToByte(numericUpDownCap_banc.Value%256);
				// TAXA DE CORRENTE CRITICA
				VE_DELTA_temp_max = Convert.ToByte(Convert.ToInt16(numericUpDownTax_Corr_Cri.Value));

				// The test interval is one byte, so 0..255, and goes to index 2.
				CONFIG_TESTE_LOW_BYTE = Convert.ToByte(Convert.ToInt16(numericUpDownIntervalo.Value));	//intervalo de teste	
				
				// TIPO DE TESTE DA BATERIA
				if (comboBoxTp_tes_bat.SelectedItem == comboBoxTp_tes_bat.Items[0]) { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE & 0xfc);} 		//timer e NAO teste	
				else if (comboBoxTp_tes_bat.SelectedItem == comboBoxTp_tes_bat.Items[1]) { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE & 0xfc); control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE | 0x01); } 	//continuo e NAO teste 
				else if (comboBoxTp_tes_bat.SelectedItem == comboBoxTp_tes_bat.Items[2]) { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE & 0xfc); control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE | 0x02); } 	//so teste

				// TABELA A SER UTILIZADA
				if (comboBoxTab_usar.SelectedItem == comboBoxTab_usar.Items[0]) { control_tabela_banco = Convert.ToByte(control_tabela_banco & 0x9f);}		//tabela 1 
				else if (comboBoxTab_usar.SelectedItem == comboBoxTab_usar.Items[1]) { control_tabela_banco = Convert.ToByte(control_tabela_banco & 0x9f); control_tabela_banco =  Convert.ToByte(control_tabela_banco | 0x20); } 	//tabela 2 

				// Bits 2 and 3 are cleared first so an unchecked box below leaves its bit at zero.
				control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE & 0xf3);  // limpa o bit 2 e 3
		   		// hab intervalo para rodar o teste
				if (checkBoxHab_Intervalo.Checked == true) { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE | 0x08); } 
				// Hab modo AUTO
   				if (checkBoxHab_Mod_Aut.Checked == true) { control_notTESTE_BATERIA_LOW_BYTE =  Convert.ToByte(control_notTESTE_BATERIA_LOW_BYTE | 0x04); }
   				
				// The maximum test duration is sent minus one as an 11-bit value: the low 8 bits
				// go to byte 40 and bits 8-10 go to bits 5-7 of byte 33. Example: 300 gives 299,
				// so byte 40 is 43 and the upper part is 1, which sets byte 33 to 0x20 plus the
				// day. An upper part above 7 shifts past bit 7 and throws.
				tp_max = Convert.ToInt16(numericUpDownDura_Max.Value);
				tp_max = Convert.ToInt16(tp_max - 1);
		   		lsb = Convert.ToInt16(tp_max % 256);
				tp_max = Convert.ToInt16(tp_max / 256);
				// Mask 0x1f keeps the day bits while the duration bits are replaced. The day step
				// below masks with 0xe0 to do the reverse.
				control_test_bat = Convert.ToByte(control_test_bat & 0x1f);
				control_test_bat = Convert.ToByte(control_test_bat | (tp_max << 5));
				ctg_mod_te_carg_low = Convert.ToByte(lsb);
				
				// DESCARGA MAXIMA
				desc_max = Convert.ToInt32(numericUpDownDes_max.Value);
				lsb = Convert.ToInt32(desc_max % 256);
				desc_max = Convert.ToInt32(Convert.ToInt32(desc_max) / 256);
				tensao_ciclo_carga_high = Convert.ToByte(desc_max);
				vtarcgbattlow = Convert.ToByte(lsb);
				
				// For Cod_Uscc 18, 19 and 20, the final voltage is multiplied by -10 and split.
				// The upper part goes into bits 0-1 of byte 38 and the lower part into byte 39.
				// Either part outside 0..255 makes Convert.ToByte throw.
				if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 20))
				{ 
					// Example: an entry of -48.0 gives 480, so the lower part is 224 and the upper
					// part is 1 in bits 0-1.
					desc_max = Convert.ToInt32(Convert.ToInt32(numericUpDownTen_Final.Value*(-10)));
					lsb = Convert.ToInt32(Convert.ToInt32(desc_max) % 256);
					desc_max = Convert.ToInt32(Convert.ToInt32(desc_max) / 256);
					// Mask 0xfc clears only bits 0-1. The shunt count later uses bits 2-6 of the
					// same byte for these codes.
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE & 0xfc);
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE | (desc_max));
					V_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(lsb);
				}
				else if (Var_Global.Cod_Uscc == 25)
				{
					// For Cod_Uscc 25 the final voltage is multiplied by +10, and its upper part
					// takes bits 0-2 of byte 38. Example: 48.0 gives 480, so the lower part is 224
					// and the upper part is 1.
					desc_max = Convert.ToInt32(Convert.ToInt32(numericUpDownTen_Final.Value*(10)));
					lsb = Convert.ToInt32(Convert.ToInt32(desc_max) % 256);
					desc_max = Convert.ToInt32(Convert.ToInt32(desc_max) / 256);
					// Mask 0xf8 clears bits 0-2. For this code the shunt count later uses bits
					// 3-7.
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE & 0xf8);
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE | (desc_max));
					V_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(lsb);
				}
				
				// tempo para manter o reset em alteração.
				tp_max = Convert.ToInt16(numericUpDownTemp_Res.Value);
				lsb = Convert.ToInt16(tp_max % 256);
				tp_max = Convert.ToInt16(tp_max / 256);
				ctg_mod_teste_ini_low = Convert.ToByte(tp_max);
				reset_teste_low = Convert.ToByte(lsb);
				
				
				// configuração de data
				tp_max = Convert.ToInt16(dateTimePicker_Data.Value.Day.ToString());		
				// The day of month, 1..31, fits the five low bits. Mask 0xe0 keeps the duration
				// bits set above.
				control_test_bat = Convert.ToByte(control_test_bat & 0xe0);
				control_test_bat = Convert.ToByte(control_test_bat | tp_max);
				
				tp_max = Convert.ToInt16(dateTimePicker_Data.Value.Month.ToString());
				// The month, 1..12, fits bits 0-3. Mask 0xf0 keeps the imbalance trip bits 4-7.
				control_data = Convert.ToByte(control_data & 0xf0);
				control_data = Convert.ToByte(control_data | tp_max);
				
				tp_max = Convert.ToInt16(dateTimePicker_Data.Value.Year.ToString());
				// The year is stored as an offset from 2000 in one byte. Only offsets of 0..255
				// convert, and any other year throws.
				tp_max = Convert.ToInt16(tp_max - 2000);
				sim_teste_low = Convert.ToByte(tp_max);
				
				// The hour, 0..23, goes to byte 36 and the minute, 0..59, to byte 37. Seconds are
				// not sent.
				nao_teste_low = Convert.ToByte(Convert.ToInt16(dateTimePicker_Data.Value.Hour.ToString()));
				msg_in_low = Convert.ToByte(Convert.ToInt16(dateTimePicker_Data.Value.Minute.ToString()));
				
				//CORRENTE EM MILI E HAB TEMPERATURA
				control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0xfb);
				// Bit 2 of byte 22 is set from checkBoxHab_TPresBat after being cleared on the
				// line above.
				if (checkBoxHab_TPresBat.Checked == true) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x04); } 
				
				//rev 4 TENSÃO OU CORRENTE NO TESTE
				if (comboBoxMet_med.SelectedItem == comboBoxMet_med.Items[0]) { control_sime =  Convert.ToByte(control_sime & 0xfe);}		//tensão no teste	
				else if (comboBoxMet_med.SelectedItem == comboBoxMet_med.Items[1]) { control_sime =  Convert.ToByte(control_sime | 0x01);}	//corrente no teste	
				
				//rev 4 MODO DE MEDIÇÃO: DINAMICO OU PONTUAL
				if (comboBoxMod_med.SelectedItem == comboBoxMod_med.Items[1]) { control_sime =  Convert.ToByte(control_sime & 0xbf);}		//pontual	
				else if (comboBoxMod_med.SelectedItem == comboBoxMod_med.Items[0]) { control_sime =  Convert.ToByte(control_sime | 0x40);}	//dinamico	
				
				//ALARME DE DESEQUILIBRIO NO BANCO
				alarm_hig_sime = Convert.ToByte(Convert.ToInt16(numericUpDownAlr_del_alt.Value*10));	//alarme de desequilibrio alto
				// Both imbalance alarm levels are scaled by ten into one byte each, so 0..25.5.
				// The check below requires the high level to exceed the low one.
				ALTERACAO_ADVALSIME_LOW_BYTE = Convert.ToByte(Convert.ToInt16(numericUpDownAlr_del_bai.Value*10));	//alarme de desequilibrio baixo
				
				//HABILTAR O ALARME DE DESEQUILIBRIO DA BATERIA
				if (checkBoxHab_sime.Checked != true)  { control_sime =  Convert.ToByte(control_sime & 0x7f); } else { control_sime =  Convert.ToByte(control_sime | 0x80); }		//habilita alarme de desequilibrio do banco DESLIGADO

				//HABILITAR O DISPAROS DE DESEQUILIBRIO DOS ELEMENTOS DA BATERIA
				if (checkBoxSime1.Checked != true)  { control_sime =  Convert.ToByte(control_sime & 0xfb); } else { control_sime = Convert.ToByte(control_sime | 0x04); }
				// Trip enables 1 to 4 use bits 2-5 of byte 51. Trip enables 5 to 8 (next lines)
				// use bits 4-7 of byte 34.
				if (checkBoxSime2.Checked != true)  { control_sime =  Convert.ToByte(control_sime & 0xf7); } else { control_sime = Convert.ToByte(control_sime | 0x08); }
				if (checkBoxSime3.Checked != true)  { control_sime =  Convert.ToByte(control_sime & 0xef); } else { control_sime = Convert.ToByte(control_sime | 0x10); }
				if (checkBoxSime4.Checked != true)  { control_sime =  Convert.ToByte(control_sime & 0xdf); } else { control_sime = Convert.ToByte(control_sime | 0x20); }
				// These four bits share byte 34 with the month in bits 0-3, which is why the month
				// step masks with 0xf0.
				if (checkBoxSime5.Checked != true)  { control_data =  Convert.ToByte(control_data & 0xef); } else { control_data =  Convert.ToByte(control_data | 0x10); }
				if (checkBoxSime6.Checked != true)  { control_data =  Convert.ToByte(control_data & 0xdf); } else { control_data =  Convert.ToByte(control_data | 0x20); }
				if (checkBoxSime7.Checked != true)  { control_data =  Convert.ToByte(control_data & 0xbf); } else { control_data =  Convert.ToByte(control_data | 0x40); }
				if (checkBoxSime8.Checked != true)  { control_data =  Convert.ToByte(control_data & 0x7f); } else { control_data =  Convert.ToByte(control_data | 0x80); }

				// The shunt choice is a 4-bit code in bits 4-7 of byte 22, equal to the item index
				// 0..8. Mask 0x0f keeps the priority and TPresBat bits. With no selection the
				// cached code stays.
				if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[0]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f);}		//shunt10mA/Divisão_10] 	
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[1]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x10); }	//shunt 20mA/Divisão_10]
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[2]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x20); }	//shunt 30mA/Divisão_10]
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[3]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x30); }	//shunt 50mA/Divisão_10]
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[4]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x40); }	//shunt 100mA/Divisão_10]
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[5]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x50); }	//shunt 200mA/Divisão_10]
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[6]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x60); }	//shunt 300mA/Divisão_10]
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[7]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x70); }	//shunt 500mA/Divisão_10]
				else if (comboBoxShunt.SelectedItem == comboBoxShunt.Items[8]) { control_hab_temp_corrente_LOW_BYTE =  Convert.ToByte(control_hab_temp_corrente_LOW_BYTE & 0x0f); control_hab_temp_corrente_LOW_BYTE = Convert.ToByte(control_hab_temp_corrente_LOW_BYTE | 0x80); }	//shunt 1000mA/Divisão_10]
				
				// The shunt count is stored minus one. For codes 18 to 20 it goes in bits 2-6 of
				// byte 38, giving 1..32 shunts. Example: 4 shunts gives 3<<2 = 0x0C. Mask 0x83
				// keeps bit 7 and the voltage bits 0-1.
				if ((Var_Global.Cod_Uscc == 18) || (Var_Global.Cod_Uscc == 19) || (Var_Global.Cod_Uscc == 20))
				{
					// A count of zero makes Value - 1 negative, and Convert.ToByte throws.
					tp_max = Convert.ToByte(numericUpDownQtd_Shunt.Value - 1);
					tp_max = Convert.ToInt16(Convert.ToByte(Convert.ToByte(tp_max) << 2));
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE & 0x83);
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE | tp_max);
				}
				else if (Var_Global.Cod_Uscc == 25)
				{
					// For code 25 the count minus one goes in bits 3-7, giving 1..32 shunts.
					// Example: 4 shunts gives 3<<3 = 0x18. Mask 0x07 keeps the voltage bits 0-2.
					tp_max = Convert.ToByte(numericUpDownQtd_Shunt.Value - 1);
					tp_max = Convert.ToInt16(Convert.ToByte(Convert.ToByte(tp_max) << 3));
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE & 0x07);
					HAB_TENSAO_RESIDUAL_LOW_BYTE = Convert.ToByte(HAB_TENSAO_RESIDUAL_LOW_BYTE | tp_max);
				}
				
				//quantidade de elementos na bateria2
				num_elem_banco_bat_chumbo = Convert.ToByte(Convert.ToInt16(numericUpDownNum_ele2.Value));
				// QUANTIDADE DE BANCOS
				tp_max = Convert.ToInt16(numericUpDownQtd_Banco.Value - 1);
				// Bits 0-4 of byte 32 hold the bank count minus one, giving 1..32 banks. Mask 0xE0
				// keeps the table bits 5-6 and bit 7.
				control_tabela_banco =  Convert.ToByte(control_tabela_banco & 0xE0); 
				control_tabela_banco =  Convert.ToByte(control_tabela_banco | tp_max); 

			    //QUANTIDADE DE ELEMENTOS NA STRING
				CONFIG_TESTE_HIGH_BYTE = Convert.ToByte(Convert.ToInt16(numericUpDownQtd_Str.Value));
					
			    // The delta current value occupies bits 0-6 and bit 7 is forced by the checkbox
			    // below, so only values 0..127 survive unchanged.
			    VE_DELTA_temp_low = Convert.ToByte(Convert.ToInt16(numericUpDownDelta_cor.Value));
				
				//HAB DELTA DE CORRENTE
				if (checkBoxHab_Delta_cor.Checked != true)  { VE_DELTA_temp_low = Convert.ToByte(VE_DELTA_temp_low & 0x7f); } 
				else { VE_DELTA_temp_low =  Convert.ToByte(VE_DELTA_temp_low | 0x80); }
				
				// The checks run in order, and only the first failing one shows its message.
				// Nothing is written to the shared buffers unless all pass.
				if ((Var_Global.ErroLoad == 0))
				{
					// Each disconnector's reconnect voltage must be strictly above its disconnect
					// voltage. Equal values fail.
					if ((numericUpDownTens_ret1.Value > numericUpDownTens_desc_1.Value) && (numericUpDownTens_ret2.Value > numericUpDownTens_desc_2.Value))
					{
						// The maximum correction voltage must be strictly above the minimum.
						if (numericUpDownTens_max_ct.Value > numericUpDownTens_min_ct.Value)
						{
							// The high imbalance alarm must be strictly above the low one.
							if (numericUpDownAlr_del_alt.Value > numericUpDownAlr_del_bai.Value)
							{
								// Indices 2 to 64 are first copied from the cache. Indices not
								// assigned below (3, 13, 14, 28, 31, 52-55 and 61-64) therefore
								// carry their cached values. Index 0 is not touched.
								for (int i=2; i<65; i++) Var_Global.OUTreport00[i] = Var_Global.INreportConfigBat[i];
								
								// Code 49 is kept in the shared InOUTcontrol and also placed in
								// byte 1 of the outgoing report.
								Var_Global.InOUTcontrol = 49;
								
								Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
								Var_Global.OUTreport00[2] = CONFIG_TESTE_LOW_BYTE;
								Var_Global.OUTreport00[4] = VE_DELTA_temp_low;
								Var_Global.OUTreport00[5] = ALTERACAO_ADVALSIME_LOW_BYTE;
								Var_Global.OUTreport00[6] = alarm_hig_sime;
								Var_Global.OUTreport00[7] = control_notTESTE_BATERIA_LOW_BYTE;
								Var_Global.OUTreport00[8] = CAP_BANCO_HIGH;
								Var_Global.OUTreport00[9] = CAP_BANCO_LOW;
								Var_Global.OUTreport00[10] = control_temp_corrente_LOW;
								Var_Global.OUTreport00[11] = VE_tempo_corrente_HIGH;
								Var_Global.OUTreport00[12] = VE_tempo_corrente_LOW;
								Var_Global.OUTreport00[15] = Tens_DESC_1_HIGH;
								Var_Global.OUTreport00[16] = Tens_DESC_1_LOW;
								Var_Global.OUTreport00[17] = Tens_DESC_2_HIGH;
								Var_Global.OUTreport00[18] = Tens_DESC_2_LOW;
								Var_Global.OUTreport00[19] = VE_FLUTU_VELHO1;
								Var_Global.OUTreport00[20] = VE_FLUTU_VELHINHO;
								Var_Global.OUTreport00[21] = VE_DELTA_temp_max;
								Var_Global.OUTreport00[22] = control_hab_temp_corrente_LOW_BYTE;
								Var_Global.OUTreport00[23] = TP_DESC_1_HIGH;		//Tempo de desconexao 1 MSB
								Var_Global.OUTreport00[24] = TP_DESC_1_LOW;		//Tempo de desconexao 1 LSB
								Var_Global.OUTreport00[25] = TP_DESC_2_HIGH;		//Tempo de desconexao 2 MSB
								Var_Global.OUTreport00[26] = TP_DESC_2_LOW;		//Tempo de desconexao 2 LSB
								Var_Global.OUTreport00[27] = CONFIG_TESTE_HIGH_BYTE;
								Var_Global.OUTreport00[29] = TEMP_PADRAO;
								Var_Global.OUTreport00[30] = num_elem_banco_bat_chumbo;
								Var_Global.OUTreport00[32] = control_tabela_banco;
								Var_Global.OUTreport00[33] = control_test_bat;
								Var_Global.OUTreport00[34] = control_data;
								Var_Global.OUTreport00[35] = sim_teste_low;
								Var_Global.OUTreport00[36] = nao_teste_low;
								Var_Global.OUTreport00[37] = msg_in_low;
								Var_Global.OUTreport00[38] = HAB_TENSAO_RESIDUAL_LOW_BYTE;
								Var_Global.OUTreport00[39] = V_TENSAO_RESIDUAL_LOW_BYTE;
								Var_Global.OUTreport00[40] = ctg_mod_te_carg_low;
								Var_Global.OUTreport00[41] = tensao_ciclo_carga_high;
								Var_Global.OUTreport00[42] = vtarcgbattlow;
								Var_Global.OUTreport00[43] = VETensaoCarregaCorrigida_velho_HIGH;
								Var_Global.OUTreport00[44] = VETensaoCarregaCorrigida_velho_LOW;
								Var_Global.OUTreport00[45] = ctg_mod_teste_ini_low;
								Var_Global.OUTreport00[46] = reset_teste_low;
								Var_Global.OUTreport00[47] = TENS_MAX_CT_HIGH;
								Var_Global.OUTreport00[48] = TENS_MAX_CT_LOW;
								Var_Global.OUTreport00[49] = VETEMPO_FLUTUACAO_HIGH_BYTE;
								Var_Global.OUTreport00[50] = VETEMPO_FLUTUACAO_LOW_BYTE;
								Var_Global.OUTreport00[51] = control_sime;
								Var_Global.OUTreport00[56] = VE_DELTA_temp_high;
								Var_Global.OUTreport00[57] = Tens_RETO_1_HIGH;
								Var_Global.OUTreport00[58] = Tens_RETO_1_LOW;
								Var_Global.OUTreport00[59] = Tens_RETO_2_HIGH;
								Var_Global.OUTreport00[60] = Tens_RETO_2_LOW;
								
								//ATUALIZA O BANCO DE VARIAVEIS COM O QUE FOI MODIFICADO.
								Var_Global.INreportConfigBat[2] = CONFIG_TESTE_LOW_BYTE; 
								Var_Global.INreportConfigBat[4] = VE_DELTA_temp_low; 
								Var_Global.INreportConfigBat[5] = ALTERACAO_ADVALSIME_LOW_BYTE; 
								Var_Global.INreportConfigBat[6] = alarm_hig_sime; 
								Var_Global.INreportConfigBat[7] = control_notTESTE_BATERIA_LOW_BYTE; 
								Var_Global.INreportConfigBat[8] = CAP_BANCO_HIGH; 
								Var_Global.INreportConfigBat[9] = CAP_BANCO_LOW; 
								Var_Global.INreportConfigBat[10] = control_temp_corrente_LOW; 
								Var_Global.INreportConfigBat[11] = VE_tempo_corrente_HIGH; 
								Var_Global.INreportConfigBat[12] = VE_tempo_corrente_LOW; 
								Var_Global.INreportConfigBat[7] = control_notTESTE_BATERIA_LOW_BYTE; 
								Var_Global.INreportConfigBat[15] = Tens_DESC_1_HIGH; 
								Var_Global.INreportConfigBat[16] = Tens_DESC_1_LOW; 
								Var_Global.INreportConfigBat[17] = Tens_DESC_2_HIGH; 
								Var_Global.INreportConfigBat[18] = Tens_DESC_2_LOW; 
								Var_Global.INreportConfigBat[19] = VE_FLUTU_VELHO1; 
								Var_Global.INreportConfigBat[20] = VE_FLUTU_VELHINHO; 
								Var_Global.INreportConfigBat[21] = VE_DELTA_temp_max; 
								Var_Global.INreportConfigBat[22] = control_hab_temp_corrente_LOW_BYTE; 
								Var_Global.INreportConfigBat[23] = TP_DESC_1_HIGH; 
								Var_Global.INreportConfigBat[24] = TP_DESC_1_LOW; 
								Var_Global.INreportConfigBat[25] = TP_DESC_2_HIGH; 
								Var_Global.INreportConfigBat[26] = TP_DESC_2_LOW; 
								Var_Global.INreportConfigBat[27] = CONFIG_TESTE_HIGH_BYTE; 
								Var_Global.INreportConfigBat[29] = TEMP_PADRAO; 
								Var_Global.INreportConfigBat[30] = num_elem_banco_bat_chumbo; 
								Var_Global.INreportConfigBat[32] = control_tabela_banco; 
								Var_Global.INreportConfigBat[33] = control_test_bat; 
								Var_Global.INreportConfigBat[34] = control_data; 
								Var_Global.INreportConfigBat[35] = sim_teste_low; 
								Var_Global.INreportConfigBat[36] = nao_teste_low; 
								Var_Global.INreportConfigBat[37] = msg_in_low; 
								Var_Global.INreportConfigBat[38] = HAB_TENSAO_RESIDUAL_LOW_BYTE; 
								Var_Global.INreportConfigBat[39] = V_TENSAO_RESIDUAL_LOW_BYTE; 
								Var_Global.INreportConfigBat[40] = ctg_mod_te_carg_low; 
								Var_Global.INreportConfigBat[41] = tensao_ciclo_carga_high; 
								Var_Global.INreportConfigBat[42] = vtarcgbattlow; 
								Var_Global.INreportConfigBat[43] = VETensaoCarregaCorrigida_velho_HIGH; 
								Var_Global.INreportConfigBat[44] = VETensaoCarregaCorrigida_velho_LOW; 
								Var_Global.INreportConfigBat[47] = TENS_MAX_CT_HIGH; 
								Var_Global.INreportConfigBat[45] = ctg_mod_teste_ini_low; 
								Var_Global.INreportConfigBat[46] = reset_teste_low; 
								Var_Global.INreportConfigBat[48] = TENS_MAX_CT_LOW; 
								Var_Global.INreportConfigBat[49] = VETEMPO_FLUTUACAO_HIGH_BYTE; 
								Var_Global.INreportConfigBat[50] = VETEMPO_FLUTUACAO_LOW_BYTE; 
								Var_Global.INreportConfigBat[51] = control_sime; 
								Var_Global.INreportConfigBat[56] = VE_DELTA_temp_high; 
								Var_Global.INreportConfigBat[57] = Tens_RETO_1_HIGH; 
								Var_Global.INreportConfigBat[58] = Tens_RETO_1_LOW; 
								Var_Global.INreportConfigBat[59] = Tens_RETO_2_HIGH; 
								Var_Global.INreportConfigBat[60] = Tens_RETO_2_LOW; 
								
								
								// Called only after the cache holds the new values, so it reads
								// the updated configuration.
								Habilita_desabilita_Config_Delta();
								
								// The low two bits of INreportConfigUS[26] give 0..3 and are
								// passed to every Func_msg call here to pick the message text.
								MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
							}
							else MessageBox.Show(Func_msg.Msg_Vl_Del_sime(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
						}
						else MessageBox.Show(Func_msg.Msg_Vl_CT(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					}
					else MessageBox.Show(Func_msg.Msg_LVD(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
				}
				else 
				{
					// When ErroLoad is nonzero, no value is staged and the form closes after the
					// message.
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					Close();
				}
			}
			catch(Exception ex)
			{
				// Only the exception text is shown, and the form stays open with the shared
				// buffers as they were.
				MessageBox.Show(ex.Message);
			}
		}	
		
		// abrir a tabela de configuração das baterias
		void buttonEdit_Tb_Bat_Click(object sender, EventArgs e)
		{
			try
			{
				// Like Apply, editing is refused and the form closes when the configuration failed
				// to load.
				if (Var_Global.ErroLoad == 0)
				{
					// The final voltage control's value is passed as a string to the table editor,
					// which runs modally and is disposed after it closes.
					Tabela_bat TBbateria = new Tabela_bat(Convert.ToString(numericUpDownTen_Final.Value));
					TBbateria.ShowDialog();
					TBbateria.Dispose();
				}
				else 
				{
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
					Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// The two element-count controls mirror each other. Setting a NumericUpDown to its current
		/// value raises no ValueChanged, so the pair does not loop. Mirroring is skipped while
		/// timerBat is enabled.
		/// </summary>
		void numericUpDownNum_ele2_ValueChanged(object sender, EventArgs e)
		{
			if (timerBat.Enabled == false) numericUpDownNum_ele.Value = numericUpDownNum_ele2.Value;
		}

		/// <summary>
		/// Same mirroring for the two bank capacity controls.
		/// </summary>
		void numericUpDownCap_banc2_ValueChanged(object sender, EventArgs e)
		{
			if (timerBat.Enabled == false) numericUpDownCap_banc.Value = numericUpDownCap_banc2.Value;
		}
		
		/// <summary>
		/// The reverse direction of the element-count mirror, with the same timerBat guard.
		/// </summary>
		void numericUpDownNum_ele_ValueChanged(object sender, EventArgs e)
		{
			if (timerBat.Enabled == false) numericUpDownNum_ele2.Value = numericUpDownNum_ele.Value;
		}
		
		/// <summary>
		/// The reverse direction of the capacity mirror.
		/// </summary>
		void numericUpDownCap_banc_ValueChanged(object sender, EventArgs e)
		{
			if (timerBat.Enabled == false) numericUpDownCap_banc2.Value = numericUpDownCap_banc.Value;
		}
				
		
		/// <summary>
		/// Calls Senha_OK on every tick of timerAtua.
		/// </summary>
		void timerAtua_Tick(object sender, EventArgs e)
		{
			Senha_OK();
		}
		// solicita senha (on click em qquer aba da config bat)
		void Config_bat_Click(object sender, EventArgs e)
		{
			// While Var_Global.Senha_OK is false, each click opens the Senha dialog modally and
			// disposes it afterwards. The same block repeats in every tab click handler below.
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for clicks on the tab control itself.
		/// </summary>
		void tabControlBat_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for the disconnector tab.
		/// </summary>
		void tabPageDesc_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}

		/// <summary>
		/// The same password prompt for the temperature compensation tab.
		/// </summary>
		void tabPageComp_tp_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for the current limit tab.
		/// </summary>
		void tabPageI_lim_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for the charge tab.
		/// </summary>
		void tabPageCarga_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for the battery test tab.
		/// </summary>
		void tabPageTes_bat_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for the imbalance tab.
		/// </summary>
		void tabPageSime_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for the hardware tab.
		/// </summary>
		void tabPageHard_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}
		
		/// <summary>
		/// The same password prompt for the delta current tab.
		/// </summary>
		void tabPageDelta_cor_Click(object sender, EventArgs e)
		{
			if (Var_Global.Senha_OK == false) 
			{
				Senha frmSenha = new Senha();
				frmSenha.ShowDialog();
				frmSenha.Dispose();
			}
		}

		/// <summary>
		/// Does nothing. The shunt code is read from comboBoxShunt only when Apply runs.
		/// </summary>
		void comboBoxShunt_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Does nothing on load.
		/// </summary>
		void Config_bat_Load(object sender, EventArgs e)
		{
		}
		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when called with disposing true. The base Form
			// dispose runs in both cases.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
