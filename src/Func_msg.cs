/*
 * Maps a numeric language selector to a fixed message text, with one static method per message.
 * Each method starts from a single-space string and replaces it only when the selector is 0, 1 or
 * 2, which pick Portuguese, Spanish and English text in that order. The three numbered fan methods
 * also read Var_Global.Cod_Uscc at call time and choose fan-group or UDQ wording from it, so their
 * result depends on that shared value as well as on the argument. No method keeps state of its
 * own, so calls can come in any order and give the same text for the same selector and Cod_Uscc.
 */
using System.Windows.Forms;

namespace Power_Control
{
    /// <summary>
    /// Holds only static methods and no fields, so it is used through the class name and never
    /// needs an instance.
    /// </summary>
    public class Func_msg
    {
        /// <summary>
        /// Returns the text confirming a finished configuration; for example, Msg_Config_OK(2)
        /// yields the English sentence, while Msg_Config_OK(5) passes every branch and yields the
        /// single-space default.
        /// </summary>
        public static string Msg_Config_OK(int Idioma) 
	{
            // The single space is the result for any selector outside 0 to 2, including negative
            // values, so a caller gets a non-null string even for an unknown language.
            string Msg = " ";
            // The branches compare against distinct constants, so their order does not change the
            // result; adding a language means adding one more else-if with the next number here
            // and in each of the other methods.
            if (Idioma == 0)
                Msg = "Configuração Realizada com Sucesso";
            else if (Idioma == 1)
                Msg = "Éxito en la Configuración";
            else if (Idioma == 2)
                Msg = "Successfully Configuration";
            return Msg;
        }

        /// <summary>
        /// Text confirming that a table was loaded; index 1 returns the Spanish wording and
        /// out-of-range indexes fall back to the single space.
        /// </summary>
        public static string Msg_Tab_Carr(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Tabela Carregada com Sucesso";
            else if (Idioma == 1)
                Msg = "Tabla Cargada Correctamente";
            else if (Idioma == 2)
                Msg = "Table Successfully Loaded";
            return Msg;
        }

        /// <summary>
        /// Text for the rule that the reconnection value must not be below the disconnection value;
        /// only "lower" is named, so by its wording equal values are allowed.
        /// </summary>
        public static string Msg_LVD(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor do retorno não pode ser menor que o valor da desconexão";
            else if (Idioma == 1)
                Msg = "Valor de la reconexión no podrá ser inferior al valor de la desconexión";
            else if (Idioma == 2)
                Msg = "Reconection value can not be lower than disconnection";
            return Msg;
        }


        /// <summary>
        /// Notice that symmetry is disabled; only the selector decides the text, and no symmetry
        /// setting is read here.
        /// </summary>
        public static string Msg_Sime_desa(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "A simetria não esta habilitada";
            else if (Idioma == 1)
                Msg = "A simetria no esta habilitada";
            else if (Idioma == 2)
                Msg = "Symmetry is not enabled";
            return Msg;
        }

        /// <summary>
        /// Pairs a failed configuration with a prompt to check the USB cable; Msg_Erro returns the
        /// cable prompt alone, so the two give different texts for the same selector.
        /// </summary>
        public static string Msg_Config_Erro(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Erro na Configuração. Verificar Cabo USB";
            else if (Idioma == 1)
                Msg = "Malo Configuración. Verificar Cable USB";
            else if (Idioma == 2)
                Msg = "Wrong Configuration. Verify USB Cable";
            return Msg;
        }

        /// <summary>
        /// Login success text; Msg_Log_off returns the matching log-off text with the same selector
        /// values.
        /// </summary>
        public static string Msg_Log_on(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Login realizado com sucesso";
            else if (Idioma == 1)
                Msg = "Login realizado con exito";
            else if (Idioma == 2)
                Msg = "Login successful";
            return Msg;
        }

        /// <summary>
        /// Prompt about the New Password box; the length 4 is literal text in each string and not
        /// read from any constant, so a different password length means editing all three strings.
        /// </summary>
        public static string Msg_Log_Alt_senha(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Favor digitar 4 caracteres na caixa de texto Nova Senha";
            else if (Idioma == 1)
                Msg = "Favor escriba 4 números en la caja de texto Nueva Contraseña";
            else if (Idioma == 2)
                Msg = "Please type 4 numbers in the New Password text box ";
            return Msg;
        }

        /// <summary>
        /// Confirmation text for a successful password change.
        /// </summary>
        public static string Msg_Log_Alt_senha_ok(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Senha alterada com sucesso";
            else if (Idioma == 1)
                Msg = "Se ha cambiado su contraseña";
            else if (Idioma == 2)
                Msg = "Password has been successfully changed";
            return Msg;
        }

        /// <summary>
        /// Text asking the user to enter the current password again after it did not match.
        /// </summary>
        public static string Msg_Log_on_senha(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Senha Atual Incorreta. Favor digitar Novamente";
            else if (Idioma == 1)
                Msg = "Contraseña Actual Incorrecta. Vuelva a escribir";
            else if (Idioma == 2)
                Msg = "Current Password Incorrect. Please, re-enter password";

            return Msg;
        }

        /// <summary>
        /// Log-off confirmation, the counterpart of Msg_Log_on.
        /// </summary>
        public static string Msg_Log_off(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Log Off realizado com sucesso";
            else if (Idioma == 1)
                Msg = "Log Off realizado con exito";
            else if (Idioma == 2)
                Msg = "Log Off Successful";
            return Msg;
        }

        /// <summary>
        /// Text for the case where no parameter has been chosen, ending with a request to choose
        /// one.
        /// </summary>
        public static string Msg_Data_log(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Nenhum Parâmetro selecionado. Favor selecionar";
            else if (Idioma == 1)
                Msg = "No hay ninguno parámetro seleccionado. Por favor selecione";
            else if (Idioma == 2)
                Msg = "No Parameter selected. Please Select";
            return Msg;
        }

        /// <summary>
        /// Text for a date range whose start is equal to or later than its end; equal start and end
        /// are named in the wording, so a zero-length range counts as invalid by this text.
        /// </summary>
        public static string Msg_Data_log_data(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Data e hora inicial não pode ser maior ou igual a data e hora final.";
            else if (Idioma == 1)
                Msg = "Fecha y hora de inicio no puede ser mayor o igual a la fecha y hora de finalización.";
            else if (Idioma == 2)
                Msg = "First date and time can not be the same or higher than the last date and time.";
            return Msg;
        }

        /// <summary>
        /// Bare USB-cable prompt with no error prefix, unlike Msg_Config_Erro.
        /// </summary>
        public static string Msg_Erro(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Verificar Cabo USB";
            else if (Idioma == 1)
                Msg = "Verificar Cable USB";
            else if (Idioma == 2)
                Msg = "Verify USB Cable";
            return Msg;
        }

        /// <summary>
        /// Error text for a battery table that could not be saved to the USCC, ending with a
        /// request to try again.
        /// </summary>
        public static string Msg_Tab_Erro(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Erro ao salvar Tabela de bateria na USCC. Tente novamente";
            else if (Idioma == 1)
                Msg = "Tabla de Bateria de la USCC guardada incorrectamente. Vuelva a guardar";
            else if (Idioma == 2)
                Msg = "USCC Battery table saved wrongly. Please try again";
            return Msg;
        }

        /// <summary>
        /// Text saying no parameters are stored and that a full battery test is needed to store
        /// them.
        /// </summary>
        public static string Msg_Nenhum_Param(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Nenhum parâmetro salvo. Para salvar favor fazer o teste de bateria completo";
            else if (Idioma == 1)
                Msg = "No hay ninguno parámetro guardado. Para guardar hacer la prueba completa de la batería";
            else if (Idioma == 2)
                Msg = "There are not saved parameters. Make a Full Battery Test to save parameters";
            return Msg;
        }

        /// <summary>
        /// Range text for the minutes column: 1 to 10000, numbers only. The limits are literal
        /// text, not read from any variable here, so changing the accepted range means editing all
        /// three strings.
        /// </summary>
        public static string Msg_Temp_Tab_Bat(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Formato incorreto ou fora da Faixa no campo 'Minuto(s)' --- 1 a 10000 (Somente números)";
            else if (Idioma == 1)
                Msg = "Valor de la Tabla 'Minuto(s)' fuera de rango --- 1 hasta 10000 (Sólo números)";
            else if (Idioma == 2)
                Msg = "Minute(s) table value out of range --- 1 up to 10000 (Only numbers)";
            return Msg;
        }

        /// <summary>
        /// Range text for the current column: 0 to 6500 with one decimal place and a comma as the
        /// decimal separator, so a value such as 12,5 matches the stated format in every language.
        /// </summary>
        public static string Msg_Corr_Tab_Bat(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Formato incorreto ou fora da Faixa no campo 'Corrente' --- 0 a 6500 (Somente números com uma casa decimal separados por ',')";
            else if (Idioma == 1)
                Msg = "Valor de la Tabla 'Corriente' fuera de rango--- 0 hasta 6500 (Sólo números,  sólo un decimal separada por ',')";
            else if (Idioma == 2)
                Msg = "'Current' table value out of range --- 0 up to 6500 (Only numbers with one decimal comma-separated ',')";
            return Msg;
        }

        /// <summary>
        /// Range text for the temperature column, stating -50 to 90 degrees Celsius; the minus sign
        /// is part of the string, so the lower bound reads as negative.
        /// </summary>
        public static string Msg_Temp_Log(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Formato incorreto ou fora da Faixa no campo 'Temp ( ºC )' ---  -50º a 90º";
            else if (Idioma == 1)
                Msg = "Valor de la Tabla 'Temp ( ºC )' fuera de rango ---  -50º hasta 90º";
            else if (Idioma == 2)
                Msg = "'Temp ( ºC )' table value out of range ---  -50º up to 90º";
            return Msg;
        }


        /// <summary>
        /// Range text for the factor column, stating 0 to 100 with both ends included by its
        /// wording.
        /// </summary>
        public static string Msg_Fator_Log(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Formato incorreto ou fora da Faixa no campo 'Fator' ---  0 a 100";
            else if (Idioma == 1)
                Msg = "Valor de la Tabla 'Factor' fuera de rango ---  0 hasta 100";
            else if (Idioma == 2)
                Msg = "'Factor' table value out of range ---  0 up to 100";
            return Msg;
        }
        /// <summary>
        /// Text for a table that has at least one blank cell, as opposed to Msg_Tab_Branco, which
        /// is for a table with no lines at all.
        /// </summary>
        public static string Msg_Valor_Branco(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor em branco na tabela. Favor digitar um valor correto";
            else if (Idioma == 1)
                Msg = "Tabla con los valores perdidos. Por favor escriba un valor correcto";
            else if (Idioma == 2)
                Msg = "Table with missing values. Please, type the correct values";
            return Msg;
        }

        /// <summary>
        /// Text for a table with no lines, asking the user to insert lines and values.
        /// </summary>
        public static string Msg_Tab_Branco(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Tabela está vazia. Favor inserir linha(s) e valor(es)";
            else if (Idioma == 1)
                Msg = "Tabla está vacía. Por favor, escriba la(s) linea(s) y lo(s) valor(es)";
            else if (Idioma == 2)
                Msg = "Table is empty. Please type lines and values";
            return Msg;
        }

        /// <summary>
        /// Prompt to choose a rectifier before acting on one.
        /// </summary>
        public static string Msg_Seleciona(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Selecionar um Retificador";
            else if (Idioma == 1)
                Msg = "Seleccione el Retificador";
            else if (Idioma == 2)
                Msg = "Select a rectifier";
            return Msg;
        }


        /// <summary>
        /// Prompt to choose a table line before acting on it.
        /// </summary>
        public static string Msg_Seleciona_Linha(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Selecionar uma Linha";
            else if (Idioma == 1)
                Msg = "Seleccionar una Línea";
            else if (Idioma == 2)
                Msg = "Select a Line";
            return Msg;
        }

        /// <summary>
        /// Text for the 58-line table limit; the number is literal, and the 15-line limit of the
        /// other table lives separately in Msg_Fim_tab_Log, so each limit is edited in its own
        /// method.
        /// </summary>
        public static string Msg_Fim_tab(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Impossível inserir a linha. Limite máximo de 58 linhas";
            else if (Idioma == 1)
                Msg = "Máximo de 58 líneas";
            else if (Idioma == 2)
                Msg = "Maximum of 58 lines";
            return Msg;
        }

        /// <summary>
        /// Text for the 15-line limit, kept apart from the 58-line text of Msg_Fim_tab.
        /// </summary>
        public static string Msg_Fim_tab_Log(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Imposível inserir a linha. Limite maxímo de 15 linhas";
            else if (Idioma == 1)
                Msg = "Máximo de 15 líneas";
            else if (Idioma == 2)
                Msg = "Maximum of 15 lines";
            return Msg;
        }

        /// <summary>
        /// Text for the rule that the high abnormal-float value must not be below the low
        /// abnormal-float value.
        /// </summary>
        public static string Msg_Flut_anor(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor Flutuação Anormal Alta não pode ser menor que Flutuação Anormal Baixa";
            else if (Idioma == 1)
                Msg = "Valor Flotacion Alta no puede ser menor que Flotacion Baja";
            else if (Idioma == 2)
                Msg = "Floating High can not be lower than Floating Low";
            return Msg;
        }

        /// <summary>
        /// Text for the rule that the maximum CT value must not be below the minimum CT value.
        /// </summary>
        public static string Msg_Vl_CT(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor Taxa máxima CT não pode ser menor que Taxa mínima CT";
            else if (Idioma == 1)
                Msg = "Máximo Voltaje CT no puede ser menor que Mínimo Voltaje CT";
            else if (Idioma == 2)
                Msg = "Maximum CT Voltage can not be lower than Minimum CT Voltage";
            return Msg;
        }

        /// <summary>
        /// Generic invalid-file text; Msg_Err_Txt_comp covers the narrower case of a file meant for
        /// another USCC model.
        /// </summary>
        public static string Msg_Err_Txt(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Arquivo inválido";
            else if (Idioma == 1)
                Msg = "Archivo Malo";
            else if (Idioma == 2)
                Msg = "Bad File";
            return Msg;
        }

        /// <summary>
        /// Text for a file that does not match the current USCC model.
        /// </summary>
        public static string Msg_Err_Txt_comp(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Arquivo não é compatível com esse modelo de USCC";
            else if (Idioma == 1)
                Msg = "Archivo no és compatible con este modelo de USCC";
            else if (Idioma == 2)
                Msg = "File in not compatible with this model of USCC";
            return Msg;
        }
        /// <summary>
        /// Worded as a yes/no question about exporting the configuration file to the USCC now,
        /// unlike the plain statements around it.
        /// </summary>
        public static string Msg_Exp_Arq_US(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Exportar o arquivo de configuração para a USCC agora?";
            else if (Idioma == 1)
                Msg = "Exportación del archivo de configuración para USCC ahora?";
            else if (Idioma == 2)
                Msg = "Do you want to export the configuration file to USCC now?";
            return Msg;
        }

        /// <summary>
        /// Text confirming a finished file export; Msg_Exp_Arq confirms a save instead.
        /// </summary>
        public static string Msg_Exp_Arq_PC(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Arquivo Exportado com Sucesso";
            else if (Idioma == 1)
                Msg = "Archivo Exportado con Éxito";
            else if (Idioma == 2)
                Msg = "File Successfully Transferred ";
            return Msg;
        }

        /// <summary>
        /// Text confirming that a file was saved.
        /// </summary>
        public static string Msg_Exp_Arq(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Arquivo Salvo com Sucesso";
            else if (Idioma == 1)
                Msg = "Archivo Guardado con Éxito";
            else if (Idioma == 2)
                Msg = "File Saved Successfully";
            return Msg;
        }

        /// <summary>
        /// Text for a charge command that could not be started; the Portuguese string also asks the
        /// user to check the system battery.
        /// </summary>
        public static string Msg_Car_Fa_Bat(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Não foi possível ativar comando Carga. Favor verificar a Bateria do sistema";
            else if (Idioma == 1)
                Msg = "No se puede activar el Comando de Carga";
            else if (Idioma == 2)
                Msg = "Unable to activate the Battery Charge Command";
            return Msg;
        }

        /// <summary>
        /// Text for a battery test that could not be started, asking the user to check the battery.
        /// </summary>
        public static string Msg_Tes_Bat_Fa_Bat(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Não foi possível ativar comando Teste de Bateria. Favor verificar a Bateria do sistema";
            else if (Idioma == 1)
                Msg = "No se puede activar el comando de Prueba de la Batería. Por favor, comprobar la Batería";
            else if (Idioma == 2)
                Msg = "Unable to activate the Battery Test. Please, check the Battery";
            return Msg;
        }

        /// <summary>
        /// Text for a charge command that could not be started; the Portuguese and Spanish strings
        /// give a battery test in progress as the reason, and Msg_Bat_Carga is the converse case.
        /// </summary>
        public static string Msg_Tes_Bat(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Não foi possível ativar comando Carga. A Bateria está em Teste";
            else if (Idioma == 1)
                Msg = "No se puede activar el Comando de Carga. La Batería se está probando";
            else if (Idioma == 2)
                Msg = "Unable to activate the Battery Charge Command. Please, Check the Battery";
            return Msg;
        }

        /// <summary>
        /// Text for a battery test refused because the battery is charging, the converse of
        /// Msg_Tes_Bat.
        /// </summary>
        public static string Msg_Bat_Carga(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Não foi possível ativar comando Teste de Bateria. A Bateria está em Carga";
            else if (Idioma == 1)
                Msg = "No se puede activar el Comando de Prueba de la Batería. La Batería se está cargando";
            else if (Idioma == 2)
                Msg = "Unable to activate the Battery Test. Battery is charging";
            return Msg;
        }

        /// <summary>
        /// Text for a charge command that could not be started, asking the user to check the AC
        /// input.
        /// </summary>
        public static string Msg_Car_Fa_AC(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Não foi possível ativar comando Carga. Favor verificar o AC do sistema";
            else if (Idioma == 1)
                Msg = "No se puede activar el Comando de Carga. Por favor, comprobar AC voltaje";
            else if (Idioma == 2)
                Msg = "Unable to activate the Battery Charge Command. Please, Check AC input voltage";
            return Msg;
        }

        /// <summary>
        /// Text for a refused reset of the Ah counter because the reserve time has not yet ended.
        /// </summary>
        public static string Msg_Car_Fa_TR(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Não foi possível ativar comando para zerar contador Ah. Tempo reserva ainda não chegou ao fim.";
            else if (Idioma == 1)
                Msg = "No se puede activar el comando de zerar contador Ah. Reserva tiempo aún no ha llegado a su fin.";
            else if (Idioma == 2)
                Msg = "Could not enable command to reset counter Ah. Reservation time has not yet come to an end.";
            return Msg;
        }


        /// <summary>
        /// Text for a battery test that could not be started, pointing the user to the reserve time
        /// setting.
        /// </summary>
        public static string Msg_Tes_Bat_TR(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Não foi possível ativar comando Teste Bateria. Favor verificar o tempo reserva do Teste de Bateria";
            else if (Idioma == 1)
                Msg = "No se puede activar el Comando de Prueba de la Batería. Por favor comprobar el tiempo reserva de la prueba de Batería";
            else if (Idioma == 2)
                Msg = "Unable to activate the Battery Test. Please check the Reserve Time";
            return Msg;
        }

        /// <summary>
        /// Notice that charging was switched on from another device; Msg_Tes_Bat_At gives the same
        /// notice for a battery test.
        /// </summary>
        public static string Msg_Car_At(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Carga ativada por outro dispositivo";
            else if (Idioma == 1)
                Msg = "Carga activada por otro dispositivo";
            else if (Idioma == 2)
                Msg = "Charge activated by another device";
            return Msg;
        }

        /// <summary>
        /// Notice that a battery test was started from another device.
        /// </summary>
        public static string Msg_Tes_Bat_At(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Teste Bateria ativado por outro dispositivo";
            else if (Idioma == 1)
                Msg = "Prueba de Batería activada por otro dispositivo";
            else if (Idioma == 2)
                Msg = "Battery Test activated by another device";
            return Msg;
        }

        /// <summary>
        /// Notice that the charge command was turned off, with a prompt to check the AC input.
        /// </summary>
        public static string Msg_Car_Des(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "O comando carga foi desativado. Favor verificar o AC do sistema";
            else if (Idioma == 1)
                Msg = "Comando de carga ha sido desactivado. Por favor, comprobar AC voltaje";
            else if (Idioma == 2)
                Msg = "Battery Charge Command has been disabled. Please, Check AC input voltage";
            return Msg;
        }

        /// <summary>
        /// Text comparing the on and off values of a single fan group; unlike Msg_Vl_Fan1 to
        /// Msg_Vl_Fan3 it does not read Cod_Uscc, so only the selector affects it.
        /// </summary>
        public static string Msg_Vl_Fan(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor liga grupo ventilador não pode ser menor que desliga grupo ventilador";
            else if (Idioma == 1)
                Msg = "Valor encender grupo fan no puede ser menor que valor apagar grupo fan";
            else if (Idioma == 2)
                Msg = "FAN ON value can not be lower than FAN OFF value";
            return Msg;
        }

        /// <summary>
        /// Fan 1 on/off text whose wording depends on the model code as well as the language.
        /// </summary>
        public static string Msg_Vl_Fan1(int Idioma)
        {
            string Msg = " ";
            // Cod_Uscc is read from the shared Var_Global on each call, so the text follows
            // whatever value it holds at that moment. Codes 18, 19 and 20 select fan-group wording
            // and 25 selects UDQ wording; any other code skips both branches, so Cod_Uscc 21 with
            // Idioma 0 still gives the single space.
            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
            {
                // The language is checked only inside the model branch, so Cod_Uscc 18 with Idioma
                // 3 still returns the single-space default.
                if (Idioma == 0)
                    Msg = "Valor liga grupo ventilador 1 não pode ser menor ou igual que desliga grupo ventilador 1";
                else if (Idioma == 1)
                    Msg = "Valor encender grupo fan 1 no puede ser menor que valor apagar grupo fan 1";
                else if (Idioma == 2)
                    Msg = "FAN 1 ON value can not be lower than FAN 1 OFF value";
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                // With Cod_Uscc 25 and Idioma 2 this branch gives the English UDQ 1 sentence.
                if (Idioma == 0)
                    Msg = "Valor liga UDQ 1 não pode ser menor ou igual que desliga UDQ 1";
                else if (Idioma == 1)
                    Msg = "Valor encender UDQ 1 no puede ser menor que valor apagar UDQ 1";
                else if (Idioma == 2)
                    Msg = "UDQ 1 ON value can not be lower than UDQ 1 OFF value";
            }
            return Msg;
        }

        /// <summary>
        /// Same structure as Msg_Vl_Fan1 for group 2; the code lists 18, 19, 20 and 25 must match
        /// across the three numbered methods for their wording to stay consistent.
        /// </summary>
        public static string Msg_Vl_Fan2(int Idioma)
        {
            string Msg = " ";
            // Same model split as in Msg_Vl_Fan1: 18 to 20 select fan wording, 25 selects UDQ
            // wording, and any other code leaves the single space.
            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
            {
                if (Idioma == 0)
                    Msg = "Valor liga grupo ventilador 2 não pode ser menor ou igual que desliga grupo ventilador 2";
                else if (Idioma == 1)
                    Msg = "Valor encender grupo fan 2 no puede ser menor que valor apagar grupo fan 2";
                else if (Idioma == 2)
                    Msg = "FAN 2 ON value can not be lower than FAN 2 OFF value";
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                if (Idioma == 0)
                    Msg = "Valor liga UDQ 2 não pode ser menor ou igual que desliga UDQ 2";
                else if (Idioma == 1)
                    Msg = "Valor encender UDQ 2 no puede ser menor que valor apagar UDQ 2";
                else if (Idioma == 2)
                    Msg = "UDQ 2 ON value can not be lower than UDQ 2 OFF value";
            }
            return Msg;
        }

        /// <summary>
        /// Group 3 text, built the same way as groups 1 and 2.
        /// </summary>
        public static string Msg_Vl_Fan3(int Idioma)
        {
            string Msg = " ";
            // A model code outside 18, 19, 20 and 25 returns the single space whatever the
            // selector is.
            if (Var_Global.Cod_Uscc == 18 || Var_Global.Cod_Uscc == 19 || Var_Global.Cod_Uscc == 20)
            {
                if (Idioma == 0)
                    Msg = "Valor liga grupo ventilador 3 não pode ser menor ou igual que desliga grupo ventilador 3";
                else if (Idioma == 1)
                    Msg = "Valor encender grupo fan 3 no puede ser menor que valor apagar grupo fan 3";
                else if (Idioma == 2)
                    Msg = "FAN 3 ON value can not be lower than FAN 3 OFF value";
            }
            else if (Var_Global.Cod_Uscc == 25)
            {
                if (Idioma == 0)
                    Msg = "Valor liga UDQ 3 não pode ser menor ou igual que desliga UDQ 3";
                else if (Idioma == 1)
                    Msg = "Valor encender UDQ 3 no puede ser menor que valor apagar UDQ 3";
                else if (Idioma == 2)
                    Msg = "UDQ 3 ON value can not be lower than UDQ 3 OFF value";
            }
            return Msg;
        }

        /// <summary>
        /// Text for the rule that the high-temperature on value must be above its off value; the
        /// wording names equality as invalid too.
        /// </summary>
        public static string Msg_Vl_Temp_Alt(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor liga temperatura alta não pode ser menor ou igual que desliga temperatura alta";
            else if (Idioma == 1)
                Msg = "Valor encender alta temperatura no puede ser menor o igual que apagar alta temperatura";
            else if (Idioma == 2)
                Msg = "High Temperature ON value can not be the same or lower than High Temperature OFF value";
            return Msg;
        }

        /// <summary>
        /// Low temperature uses the reverse order: the off value must be above the on value, with
        /// equality again invalid by the wording.
        /// </summary>
        public static string Msg_Vl_Temp_Baix(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor desliga temperatura baixa não pode ser menor ou igual que liga temperatura baixa";
            else if (Idioma == 1)
                Msg = "Valor apagar baja temperatura no puede ser menor o igual que encender baja temperatura";
            else if (Idioma == 2)
                Msg = "Low Temperature OFF value can not be the same or lower than Low Temperature ON value";
            return Msg;
        }
        
        /// <summary>
        /// Text for the rule that the low delta symmetry value must stay strictly below the high
        /// one.
        /// </summary>
        public static string Msg_Vl_Del_sime(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Valor Delta simetria baixo não pode ser maior ou igual que Delta simetria Alto";
            else if (Idioma == 1)
                Msg = "Valor Delta simetria bajo no puede ser mayor o igual que Delta simetria alto";
            else if (Idioma == 2)
                Msg = "Low delta simmetry value can not be the same or higher than High delta symmetry";
            return Msg;
        }


        /// <summary>
        /// Worded as a yes/no question before deleting all events.
        /// </summary>
        public static string Msg_Limp_memo(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Apagar todos os eventos da USCC agora?";
            else if (Idioma == 1)
                Msg = "Borrar todos los eventos ahora?";
            else if (Idioma == 2)
                Msg = "Do you really want to delete all the events?";
            return Msg;
        }

        /// <summary>
        /// Error text for a failed attempt to delete the events, asking the user to retry.
        /// </summary>
        public static string Msg_Limp_Erro(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Erro ao tentar apagar os eventos da USCC. Favor tentar novamente";
            else if (Idioma == 1)
                Msg = "Error ao intentar eliminar los eventos. Vuelva intentar";
            else if (Idioma == 2)
                Msg = "Error when trying to delete the events. Retry";
            return Msg;
        }

        /// <summary>
        /// Confirmation text for deleted events.
        /// </summary>
        public static string Msg_Limp_Eve(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Eventos apagados com sucesso";
            else if (Idioma == 1)
                Msg = "Eventos eliminados con éxito";
            else if (Idioma == 2)
                Msg = "Events successfully deleted";
            return Msg;
        }

        /// <summary>
        /// Text for an invalid IP address, asking the user to type it again.
        /// </summary>
        public static string Msg_IP(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "IP inválido. Favor digitar novamente";
            else if (Idioma == 1)
                Msg = "Dirección IP no válida. Por favor, vuelva a escribir";
            else if (Idioma == 2)
                Msg = "Invalid IP address. Please retype";
            return Msg;
        }

        /// <summary>
        /// Text for an invalid SNMP agent IP address, kept apart from the general IP text of
        /// Msg_IP.
        /// </summary>
        public static string Msg_IP_Age(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "IP do Agente inválido. Favor digitar novamente";
            else if (Idioma == 1)
                Msg = "Agente SNMP direccion IP no válida. Por favor, vuelva a escribir";
            else if (Idioma == 2)
                Msg = "Invalid SNMP agent IP address. Please retype";
            return Msg;
        }

        /// <summary>
        /// Text for an invalid subnet mask.
        /// </summary>
        public static string Msg_Mask(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Máscara inválida. Favor digitar novamente";
            else if (Idioma == 1)
                Msg = "Máscara de subred no válida. Por favor, vuelva a escribir";
            else if (Idioma == 2)
                Msg = "Invalid Subnet mask. Please retype";
            return Msg;
        }

        /// <summary>
        /// Text for an invalid gateway.
        /// </summary>
        public static string Msg_Gateway(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Gateway inválido. Favor digitar novamente";
            else if (Idioma == 1)
                Msg = "Enlace no válido. Por favor, vuelva a escribir";
            else if (Idioma == 2)
                Msg = "Invalid Gateway. Please retype";
            return Msg;
        }

        /// <summary>
        /// Text for a shutdown command that could not run, pointing the user to the rectifier
        /// alarms.
        /// </summary>
        public static string Msg_Shutdown(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Impossível executar o comando shutdown. Favor verificar os alarmes na UR.";
            else if (Idioma == 1)
                Msg = "No se puede ejecutar el comando shutdown. Por favor, verificar las alarmas del rectificador";
            else if (Idioma == 2)
                Msg = "Can not perform shutdown command. Please, verify Rectifier Alarms";
            return Msg;
        }


        /// <summary>
        /// Text for address fields above 255, the largest value one octet of a dotted IPv4 address
        /// can hold; the limit is literal in each string.
        /// </summary>
        public static string Msg_ErrIP(int Idioma)
        {
            string Msg = " ";
            if (Idioma == 0)
                Msg = "Campos Incorretos. Nenhum dos campos digitados, pode ser superior à 255";
            else if (Idioma == 1)
                Msg = "Campos incorrectos. Ninguno de los campos con tipo puede ser mayor que 255";
            else if (Idioma == 2)
                Msg = "Incorrect fields. None of typed fields can be higher than 255 ";
            return Msg;
        }
    }
}
