/*
 * Turns a numeric alarm or event code and a language index into the text label shown for it.
 * Alarmes is a single static lookup. For the fixed codes 0 to 0x1f, language 0 gives Portuguese
 * text, 1 gives Spanish and 2 gives English. Codes 0x20 to 0x27 ignore the language and read spare
 * text out of two shared arrays in Var_Global. Code 14 also depends on the shared
 * Var_Global.Cod_Uscc value, and any pair with no match, such as language 3 or code 40, comes back
 * as an empty string rather than an error.
 */
namespace Power_Control
{
    using System;

    /// <summary>
    /// Holds no state of its own. Everything it reads besides its arguments comes from static
    /// fields of Var_Global, so the same arguments can give a different result after those fields
    /// change.
    /// </summary>
    public class Eventos_Alr
    {
        /// <summary>
        /// Alarme is the event code and Idioma the language index. Each code has its own separate
        /// if chain rather than one long else-if chain. Because Alarme holds a single value, at
        /// most one chain can assign str, so the order of the blocks does not change the result.
        /// For example, Alarmes(3, 2) fails every test except the Alarme == 3 chain, whose third
        /// branch sets "Battery on Discharge".
        /// </summary>
        public static string Alarmes(int Alarme, int Idioma)
        {
            // Starting empty is what makes every unmatched pair return an empty string, so a
            // caller can test for that to spot an unknown code or language.
            string str = "";
            // Within one code the three branches are exclusive on Idioma, so a language index
            // outside 0 to 2 falls through all of them and leaves str empty.
            if ((Alarme == 0) && (Idioma == 0))
            {
                str = "Falha AC";
            }
            else if ((Alarme == 0) && (Idioma == 1))
            {
                str = "Falla AC";
            }
            else if ((Alarme == 0) && (Idioma == 2))
            {
                str = "CA Fail";
            }
            if ((Alarme == 1) && (Idioma == 0))
            {
                str = "Falha 1 UR";
            }
            else if ((Alarme == 1) && (Idioma == 1))
            {
                str = "Falla 1 UR";
            }
            else if ((Alarme == 1) && (Idioma == 2))
            {
                str = "UR Fail";
            }
            if ((Alarme == 2) && (Idioma == 0))
            {
                str = "Bateria em Carga";
            }
            else if ((Alarme == 2) && (Idioma == 1))
            {
                str = "Batería en Carga";
            }
            else if ((Alarme == 2) && (Idioma == 2))
            {
                str = "Battery on Charge";
            }
            if ((Alarme == 3) && (Idioma == 0))
            {
                str = "Bateria em Descarga";
            }
            else if ((Alarme == 3) && (Idioma == 1))
            {
                str = "Batería en Descarga";
            }
            else if ((Alarme == 3) && (Idioma == 2))
            {
                str = "Battery on Discharge";
            }
            if ((Alarme == 4) && (Idioma == 0))
            {
                str = "Tensão CC Alta";
            }
            else if ((Alarme == 4) && (Idioma == 1))
            {
                str = "Tensión Alta de Consumidor";
            }
            else if ((Alarme == 4) && (Idioma == 2))
            {
                str = "Over Voltage";
            }
            if ((Alarme == 5) && (Idioma == 0))
            {
                str = "Proteção Aberta";
            }
            else if ((Alarme == 5) && (Idioma == 1))
            {
                str = "Protecíon Abierta";
            }
            else if ((Alarme == 5) && (Idioma == 2))
            {
                str = "Fuse Open";
            }
            // Codes 6 and 7 use the same text for languages 0 and 2, and only Spanish gets its own
            // wording. Code 6 carries the suffix 2 and code 7 the suffix 1, so the numbering runs
            // opposite to the suffixes.
            if ((Alarme == 6) && (Idioma == 0))
            {
                str = "LVD2";
            }
            else if ((Alarme == 6) && (Idioma == 1))
            {
                str = "Disconexión2";
            }
            else if ((Alarme == 6) && (Idioma == 2))
            {
                str = "LVD2";
            }
            if ((Alarme == 7) && (Idioma == 0))
            {
                str = "LVD1";
            }
            else if ((Alarme == 7) && (Idioma == 1))
            {
                str = "Disconexión1";
            }
            else if ((Alarme == 7) && (Idioma == 2))
            {
                str = "LVD1";
            }
            if ((Alarme == 8) && (Idioma == 0))
            {
                str = "Falha Bateria";
            }
            else if ((Alarme == 8) && (Idioma == 1))
            {
                str = "Falla Batería";
            }
            else if ((Alarme == 8) && (Idioma == 2))
            {
                str = "Battery Fail";
            }
            // Code 9 differs from code 1 only by the added plus sign in each language.
            if ((Alarme == 9) && (Idioma == 0))
            {
                str = "Falha + 1 UR";
            }
            else if ((Alarme == 9) && (Idioma == 1))
            {
                str = "Falla + 1 UR";
            }
            else if ((Alarme == 9) && (Idioma == 2))
            {
                str = "+ 1 RU Fail";
            }
            if ((Alarme == 10) && (Idioma == 0))
            {
                str = "Falha CAN";
            }
            else if ((Alarme == 10) && (Idioma == 1))
            {
                str = "Falla CAN";
            }
            else if ((Alarme == 10) && (Idioma == 2))
            {
                str = "CAN Fail";
            }
            if ((Alarme == 11) && (Idioma == 0))
            {
                str = "Falha USB";
            }
            else if ((Alarme == 11) && (Idioma == 1))
            {
                str = "Falla USB";
            }
            else if ((Alarme == 11) && (Idioma == 2))
            {
                str = "USB Fail";
            }
            if ((Alarme == 12) && (Idioma == 0))
            {
                str = "Falha Ethernet";
            }
            else if ((Alarme == 12) && (Idioma == 1))
            {
                str = "Falla Ethernet";
            }
            else if ((Alarme == 12) && (Idioma == 2))
            {
                str = "Ethernet Fail";
            }
            if ((Alarme == 13) && (Idioma == 0))
            {
                str = "Falha USCC";
            }
            else if ((Alarme == 13) && (Idioma == 1))
            {
                str = "Falla USCC";
            }
            else if ((Alarme == 13) && (Idioma == 2))
            {
                str = "USCC Fail";
            }
            // Code 14 gets a label only when Var_Global.Cod_Uscc is 20 or 0x16 (22), and both
            // branches set the same three strings. For any other Cod_Uscc, Alarmes(14, 0) returns
            // an empty string exactly as an unknown code would, so this label depends on shared
            // state as well as on the arguments.
            if (Var_Global.Cod_Uscc == 20)
            {
                if ((Alarme == 14) && (Idioma == 0))
                {
                    str = "Falha RS485";
                }
                else if ((Alarme == 14) && (Idioma == 1))
                {
                    str = "Falla RS485";
                }
                else if ((Alarme == 14) && (Idioma == 2))
                {
                    str = "RS485 Fail";
                }
            }
            else if (Var_Global.Cod_Uscc == 0x16)
            {
                if ((Alarme == 14) && (Idioma == 0))
                {
                    str = "Falha RS485";
                }
                else if ((Alarme == 14) && (Idioma == 1))
                {
                    str = "Falla RS485";
                }
                else if ((Alarme == 14) && (Idioma == 2))
                {
                    str = "RS485 Fail";
                }
            }
            // Codes 15, 0x1d and 0x1e are the three fan-group labels, and their codes are not
            // consecutive.
            if ((Alarme == 15) && (Idioma == 0))
            {
                str = "Falha Grupo Vent. 1";
            }
            else if ((Alarme == 15) && (Idioma == 1))
            {
                str = "Falla Grupo Vent. 1";
            }
            else if ((Alarme == 15) && (Idioma == 2))
            {
                str = "Fan Group 1 Fail";
            }
            // The tests mix hex and decimal literals from here on. 0x10 to 0x13 are 16 to 19, the
            // next block uses plain 20 (which is 0x14), and 0x15 onward is hex again, so together
            // they form one unbroken run of fixed codes from 0 to 0x1f.
            if ((Alarme == 0x10) && (Idioma == 0))
            {
                str = "Minor";
            }
            else if ((Alarme == 0x10) && (Idioma == 1))
            {
                str = "Menor";
            }
            else if ((Alarme == 0x10) && (Idioma == 2))
            {
                str = "Minor";
            }
            if ((Alarme == 0x11) && (Idioma == 0))
            {
                str = "Major";
            }
            else if ((Alarme == 0x11) && (Idioma == 1))
            {
                str = "Mayor";
            }
            else if ((Alarme == 0x11) && (Idioma == 2))
            {
                str = "Major";
            }
            if ((Alarme == 0x12) && (Idioma == 0))
            {
                str = "Falha Contator 1";
            }
            else if ((Alarme == 0x12) && (Idioma == 1))
            {
                str = "Falla Contactor 1";
            }
            else if ((Alarme == 0x12) && (Idioma == 2))
            {
                str = "Contator 1 Fail";
            }
            if ((Alarme == 0x13) && (Idioma == 0))
            {
                str = "Falha Contator 2";
            }
            else if ((Alarme == 0x13) && (Idioma == 1))
            {
                str = "Falla Contactor 2 ";
            }
            else if ((Alarme == 0x13) && (Idioma == 2))
            {
                str = "Contactor 2 Fail";
            }
            if ((Alarme == 20) && (Idioma == 0))
            {
                str = "Manutenção";
            }
            else if ((Alarme == 20) && (Idioma == 1))
            {
                str = "Manutención";
            }
            else if ((Alarme == 20) && (Idioma == 2))
            {
                str = "Maintenance";
            }
            if ((Alarme == 0x15) && (Idioma == 0))
            {
                str = "Temperatura Baixa";
            }
            else if ((Alarme == 0x15) && (Idioma == 1))
            {
                str = "Temperatura Baja";
            }
            else if ((Alarme == 0x15) && (Idioma == 2))
            {
                str = "Low Temperature";
            }
            if ((Alarme == 0x16) && (Idioma == 0))
            {
                str = "Temperatura Alta";
            }
            else if ((Alarme == 0x16) && (Idioma == 1))
            {
                str = "Temperatura Alta";
            }
            else if ((Alarme == 0x16) && (Idioma == 2))
            {
                str = "High Temperature";
            }
            if ((Alarme == 0x17) && (Idioma == 0))
            {
                str = "Teste Bateria";
            }
            else if ((Alarme == 0x17) && (Idioma == 1))
            {
                str = "Teste Batería";
            }
            else if ((Alarme == 0x17) && (Idioma == 2))
            {
                str = "Battery Test";
            }
            if ((Alarme == 0x18) && (Idioma == 0))
            {
                str = "Delta Simetria Baixo";
            }
            else if ((Alarme == 0x18) && (Idioma == 1))
            {
                str = "Delta Simetría Bajo";
            }
            else if ((Alarme == 0x18) && (Idioma == 2))
            {
                str = "Low Delta Symmetry";
            }
            if ((Alarme == 0x19) && (Idioma == 0))
            {
                str = "Delta Simetria Alto";
            }
            else if ((Alarme == 0x19) && (Idioma == 1))
            {
                str = "Delta Simetría Alto";
            }
            else if ((Alarme == 0x19) && (Idioma == 2))
            {
                str = "High Delta Symmetry";
            }
            if ((Alarme == 0x1a) && (Idioma == 0))
            {
                str = "Flutuação Alta";
            }
            else if ((Alarme == 0x1a) && (Idioma == 1))
            {
                str = "Flutuacíon Alta";
            }
            else if ((Alarme == 0x1a) && (Idioma == 2))
            {
                str = "High Float Voltage";
            }
            if ((Alarme == 0x1b) && (Idioma == 0))
            {
                str = "Flutuação Baixa";
            }
            else if ((Alarme == 0x1b) && (Idioma == 1))
            {
                str = "Flutuacíon Baja";
            }
            else if ((Alarme == 0x1b) && (Idioma == 2))
            {
                str = "Low Float Voltage";
            }
            if ((Alarme == 0x1c) && (Idioma == 0))
            {
                str = "Falha Delta String";
            }
            else if ((Alarme == 0x1c) && (Idioma == 1))
            {
                str = "Falla Delta String";
            }
            else if ((Alarme == 0x1c) && (Idioma == 2))
            {
                str = "Delta String Fail";
            }
            if ((Alarme == 0x1d) && (Idioma == 0))
            {
                str = "Falha Grupo Vent. 2";
            }
            else if ((Alarme == 0x1d) && (Idioma == 1))
            {
                str = "Falla Grupo Vent. 2";
            }
            else if ((Alarme == 0x1d) && (Idioma == 2))
            {
                str = "Fan Group 2 Fail";
            }
            if ((Alarme == 0x1e) && (Idioma == 0))
            {
                str = "Falha Grupo Vent. 3";
            }
            else if ((Alarme == 0x1e) && (Idioma == 1))
            {
                str = "Falla Grupo Vent. 3";
            }
            else if ((Alarme == 0x1e) && (Idioma == 2))
            {
                str = "Fan Group 3 Fail";
            }
            if ((Alarme == 0x1f) && (Idioma == 0))
            {
                str = "Falha Sensor Temperatura";
            }
            else if ((Alarme == 0x1f) && (Idioma == 1))
            {
                str = "Falla Sensor Temperatura";
            }
            else if ((Alarme == 0x1f) && (Idioma == 2))
            {
                str = "Temperature Sensor Fail";
            }
            // Codes 0x20 to 0x25 (32 to 37) are six spare labels read from
            // Var_Global.INreportConfigSpareText_1_6, ten elements each, with no language check.
            // Slot n, counted from 0 for code 0x20, starts at index 2 + 10 * n. So code 0x20 reads
            // indices 2 to 11 and code 0x25 reads 52 to 61, and elements 0 and 1 are never used as
            // text.
            if (Alarme == 0x20)
            {
                str = "";
                // The inclusive bound gives exactly ten iterations, 2 through 11. No trimming is
                // done, so any padding the array holds after a shorter label stays in the returned
                // string.
                for (int i = 2; i <= 11; i++)
                {
                    // Each element goes through Convert.ToChar and then Convert.ToString before it
                    // is appended, building the label one character at a time. A value that
                    // Convert.ToChar cannot turn into a character makes the call throw instead of
                    // returning a label.
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                }
            }
            if (Alarme == 0x21)
            {
                str = "";
                // Second spare slot: indices 12 to 0x15 (21), the ten elements right after the
                // range for code 0x20.
                for (int i = 12; i <= 0x15; i++)
                {
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                }
            }
            if (Alarme == 0x22)
            {
                str = "";
                for (int i = 0x16; i <= 0x1f; i++)
                {
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                }
            }
            if (Alarme == 0x23)
            {
                str = "";
                for (int i = 0x20; i <= 0x29; i++)
                {
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                }
            }
            if (Alarme == 0x24)
            {
                str = "";
                for (int i = 0x2a; i <= 0x33; i++)
                {
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                }
            }
            if (Alarme == 0x25)
            {
                str = "";
                // Highest range read from INreportConfigSpareText_1_6, indices 52 to 0x3d (61).
                // The array must hold at least 62 elements, or indexing past its end throws when
                // code 0x25 is requested.
                for (int i = 0x34; i <= 0x3d; i++)
                {
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_1_6[i]));
                }
            }
            // Codes 0x26 and 0x27 repeat the same slot layout on a second array,
            // Var_Global.INreportConfigSpareText_7_8. Code 0x26 reads indices 2 to 11 and code
            // 0x27 reads 12 to 21, so that array needs at least 22 elements.
            if (Alarme == 0x26)
            {
                str = "";
                for (int i = 2; i <= 11; i++)
                {
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_7_8[i]));
                }
            }
            if (Alarme == 0x27)
            {
                str = "";
                for (int i = 12; i <= 0x15; i++)
                {
                    str = str + Convert.ToString(Convert.ToChar(Var_Global.INreportConfigSpareText_7_8[i]));
                }
            }
            // str holds one of three things: a fixed label, a ten-character spare label, or the
            // empty string it started with when nothing matched.
            return str;
        }
    }
}
