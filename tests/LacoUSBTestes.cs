/*
 * Drives the main window's USB job loop through the simulated unit and checks what lands in the
 * shared Var_Global buffers. Each test restarts the program, hands the loop a job by setting
 * Var_Global fields and a code in InOUTcontrol on the UI thread, then waits for InOUTcontrol to
 * return to 0 before reading results.
 */
using System;
using Xunit;

namespace Power_Control.Testes
{
    /// <summary>
    /// The USB loop of the main window against the simulated unit, as the forms use it.
    /// </summary>
    public class LacoUSBTestes
    {
        /// <summary>
        /// The loop runs on the UI thread, so setting every job field inside one call means it
        /// never sees a half-prepared job. The wait for 0 shows the job was taken and finished.
        /// </summary>
        private static void Trabalho(Action prepara)
        {
            Programa.Na_UI(prepara);
            Programa.Espera(() => Var_Global.InOUTcontrol == 0);
        }

        [Fact]
        public void Carga_inicial_le_configuracao_medidas_e_fecha_o_Carregando()
        {
            Programa.Inicia();
            Assert.Equal(0, Var_Global.ErroLoad);
            Assert.Equal(20, Var_Global.Cod_Uscc);
            Assert.Equal(0x02, Var_Global.INreportConfigUS[3]);
            Assert.Equal(0x1C, Var_Global.INreportConfigUS[4]);
            // Byte 34 starts the unit's password, whose default is 1234.
            Assert.Equal((byte)'1', Var_Global.INreportConfigUS[34]);
            Assert.Equal(0x1E, Var_Global.INreportConfigBat[2]);
            Assert.Equal(0x1C, Var_Global.INreportSysMeasure[34]);
            Assert.Equal(0x29, Var_Global.INreportSysUR_4_6[2]);
            // Carregando completed: it sets Cmd_PC bit 2 when the bar reaches its end.
            Assert.NotEqual(0, Var_Global.Cmd_PC & 0x04);
        }

        [Fact]
        public void Escrita_de_configuracao_volta_na_leitura_seguinte_e_a_senha_so_com_o_bit_7()
        {
            Programa.Inicia();
            Trabalho(() =>
            {
                // Copying the configuration just read keeps every other field as the unit has it,
                // so only bytes 11 and 34 change.
                Array.Copy(Var_Global.INreportConfigUS, Var_Global.OUTreport00, 65);
                Var_Global.OUTreport00[11] = 9;
                Var_Global.OUTreport00[34] = (byte)'9';
                Var_Global.InOUTcontrol = 48;
                Var_Global.OUTreport00[1] = 48;
            });
            // Clearing the local copy first means a 9 after the reread can only have come from the
            // unit. Code 17 is the same reread the Modelo helper uses.
            Var_Global.INreportConfigUS[11] = 0;
            Trabalho(() => Var_Global.InOUTcontrol = 17);
            Assert.Equal(9, Var_Global.INreportConfigUS[11]);
            // The '9' sent at byte 34 did not reach the password, which still starts with '1'.
            Assert.Equal((byte)'1', Var_Global.INreportConfigUS[34]);
        }

        [Fact]
        public void Gravacao_de_memoria_em_pedacos_e_lida_de_volta()
        {
            Programa.Inicia();
            for (int i = 0; i < 150; i++)
            {
                Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(i + 1);
            }
            Trabalho(() =>
            {
                // Reset here, so the 1 checked afterwards shows that this write completed.
                Var_Global.Fim_Grav_EEPROM = 0;
                Var_Global.InOUTcontrol = 59;
                Var_Global.H_EEPROM = 0;
                Var_Global.M_EEPROM = 0x3D;
                Var_Global.L_EEPROM = 0;
                // The chunk counts add up to the 150 bytes filled above: two chunks of 58 plus a
                // last one of 34, 2 × 58 + 34 = 150.
                Var_Global.QTD_bytes = 58;
                Var_Global.Qtd_Env_EEPROM = 2;
                Var_Global.Qtd_Ult_Env_EEPROM = 34;
            });
            Assert.Equal(0, Var_Global.ErroLoad);
            Assert.Equal(1, Var_Global.Fim_Grav_EEPROM);
            Trabalho(() =>
            {
                Var_Global.InOUTcontrol = 58;
                Var_Global.M_EEPROM = 0x3D;
            });
            Assert.Equal(1, Var_Global.INInfo_Sist[0]);
            Assert.Equal(150, Var_Global.INInfo_Sist[149]);
        }

        [Fact]
        public void Leitura_na_pagina_das_tabelas_enche_as_duas_tabelas()
        {
            Programa.Inicia();
            Trabalho(() =>
            {
                Var_Global.H_EEPROM = 0;
                Var_Global.M_EEPROM = 0x34;
                Var_Global.L_EEPROM = 0;
                Var_Global.QTD_bytes = 58;
                Var_Global.InOUTcontrol = 58;
            });
            Assert.Equal((byte)'M', Var_Global.INtab_Bat_MELVENIA[0]);
            Assert.Equal((byte)'C', Var_Global.INtab_Bat_Config[0]);
        }

        [Fact]
        public void Aviso_de_tabela_do_log_de_temperatura_vai_a_unidade_uma_vez_so()
        {
            Programa.Inicia();
            // As Log_temp_bat does after writing its table.
            Programa.Na_UI(() => Var_Global.ReleTest9 = Convert.ToByte(Var_Global.ReleTest9 | 0x04));
            // First wait until the unit has received the bit, then up to 3000 ms until it is clear
            // again. After that the program's own copy must also be clear, so the notice is not
            // sent twice.
            Programa.Espera(() => (Programa.Unidade.ReleTest9 & 0x04) != 0);
            Programa.Espera(() => (Programa.Unidade.ReleTest9 & 0x04) == 0, 3000);
            Assert.Equal(0, Var_Global.ReleTest9 & 0x04);
        }

        [Fact]
        public void Sem_unidade_o_carregamento_falha_com_ErroLoad()
        {
            Programa.Inicia(com_unidade: false);
            Assert.Equal(15, Var_Global.ErroLoad);
            // A failed load leaves no job pending in the loop.
            Assert.Equal(0, Var_Global.InOUTcontrol);
        }
    }
}
