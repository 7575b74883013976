/*
 * Holds the program's shared state in one static class: single bytes and ints for command, status
 * and counter values, fixed-size byte buffers for data read in, sent out and imported, and a few
 * strings and flags. Every member is a private static field behind a public property whose getter
 * returns the field and whose setter stores the given value unchanged, with no range check, copy
 * or locking. Array getters hand out the stored reference, so anyone writing into a returned array
 * changes what every other reader sees. A setter that swaps in a new array only affects code that
 * reads the property after the swap.
 */
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using ZedGraph;
using System.Resources;

using System.Data.OleDb;


namespace Power_Control
{
    /// <summary>
    /// Being static, the class keeps one copy of each value per process, so two windows or routines
    /// that read the same property read the same field. Nothing here resets a value except an
    /// explicit set, so a value left by an earlier operation stays until some caller overwrites it.
    /// </summary>
    public static class Var_Global
    {
        //Variáveis globais

        static private byte[] _Alarme_UR = new byte[3];
        /// <summary>
        /// None of the value fields has an initializer, so each starts at zero (bytes and ints) or
        /// false (bools), and a read before the first set returns that default.
        /// </summary>
        static private byte _Cmd_PC;
        /// <summary>
        /// These six bytes' names split the range 1 to 48 into blocks of eight. Each is stored and
        /// returned as one whole byte, so changing part of one means reading it, altering the copy
        /// and writing the whole byte back through the setter.
        /// </summary>
        static private byte _SD_UR_1_8;
        static private byte _SD_UR_9_16;
        static private byte _SD_UR_17_24;
        static private byte _SD_UR_25_32;
        static private byte _SD_UR_33_40;
        static private byte _SD_UR_41_48;
        /// <summary>
        /// ReleTest1_8 and ReleTest9 are two independent bytes; nothing here derives one from the
        /// other.
        /// </summary>
        static private byte _ReleTest1_8;
        static private byte _ReleTest9;
        /// <summary>
        /// The H and L bytes are kept apart; any value formed from both is built by the callers,
        /// not here.
        /// </summary>
        static private byte _NS_Led_H;
        static private byte _NS_Led_L;
        static private byte _FW_Version;
        /// <summary>
        /// InOUTcontrol and InOUT are separate ints, both starting at 0, and no code in this class
        /// links one to the other.
        /// </summary>
        static private int _InOUTcontrol;
        static private int _InOUT;
        /// <summary>
        /// Both positions start at 0 and the setters accept any int, negatives included, so code
        /// that uses them as an index into a buffer has to keep them inside that buffer's length.
        /// </summary>
        static private int _Posi_Event;
        static private int _Posi_Data_Log;
        static private int _Ver_Buff_URs;
        /// <summary>
        /// Both timer values are plain ints defaulting to 0; nothing here limits their range.
        /// </summary>
        static private int _Val_Est_TimerBuff;
        static private int _Val_Est_TimerAtua;
        /// <summary>
        /// Reference fields without an initializer, such as this string and _Senha, start as null,
        /// so a read before the first set returns null.
        /// </summary>
        static private string _Arquivo;
        /// <summary>
        /// Outbound buffers of 65 bytes. The length is fixed only by this initializer: a setter can
        /// put in an array of another length or null, so code that writes a fixed number of bytes
        /// into one of them depends on no caller having replaced it.
        /// </summary>
        static private byte[] _OUTreport00 = new byte[65];
        static private byte[] _OUTreportConfigSpareText_1_6 = new byte[65];
        static private byte[] _OUTreportConfigSpareText_7_8 = new byte[65];
        static private byte[] _OUTreportConfigBat = new byte[65];
        static private byte[] _OUTreportSNMPCommunity = new byte[65];
        /// <summary>
        /// Holds 256 bytes, unlike the 65-byte outbound buffers around it, so code that copies
        /// between this buffer and OUReenvi_EEPROM has to account for the different lengths.
        /// </summary>
        static private byte[] _OUTreportConfigEEPROM = new byte[256];
        static private byte[] _OUReenvi_EEPROM = new byte[65];
        /// <summary>
        /// Inbound buffers start zero-filled, so reading one before any data has been stored yields
        /// all zeros rather than an error.
        /// </summary>
        static private byte[] _INreportSysMeasure = new byte[65];
        /// <summary>
        /// Sixteen buffers whose names cover 1 to 48 in groups of three, each a separate 65-byte
        /// array, so filling one leaves the other fifteen untouched.
        /// </summary>
        static private byte[] _INreportSysUR_1_3 = new byte[65];
        static private byte[] _INreportSysUR_4_6 = new byte[65];
        static private byte[] _INreportSysUR_7_9 = new byte[65];
        static private byte[] _INreportSysUR_10_12 = new byte[65];
        static private byte[] _INreportSysUR_13_15 = new byte[65];
        static private byte[] _INreportSysUR_16_18 = new byte[65];
        static private byte[] _INreportSysUR_19_21 = new byte[65];
        static private byte[] _INreportSysUR_22_24 = new byte[65];
        static private byte[] _INreportSysUR_25_27 = new byte[65];
        static private byte[] _INreportSysUR_28_30 = new byte[65];
        static private byte[] _INreportSysUR_31_33 = new byte[65];
        static private byte[] _INreportSysUR_34_36 = new byte[65];
        static private byte[] _INreportSysUR_37_39 = new byte[65];
        static private byte[] _INreportSysUR_40_42 = new byte[65];
        static private byte[] _INreportSysUR_43_45 = new byte[65];
        static private byte[] _INreportSysUR_46_48 = new byte[65];
        /// <summary>
        /// These nine 65-byte buffers (three config, one Ethernet, three SNMP, plus the two
        /// spare-text ones) have counterparts of the same size among the Import fields below.
        /// </summary>
        static private byte[] _INreportConfigUS = new byte[65];
        static private byte[] _INreportConfigBat = new byte[65];
        static private byte[] _INreportConfigRelay = new byte[65];
        static private byte[] _INreportConfigSpareText_1_6 = new byte[65];
        static private byte[] _INreportConfigSpareText_7_8 = new byte[65];
        /// <summary>
        /// Named without the INreport prefix but sized like the other 65-byte buffers and reachable
        /// the same way.
        /// </summary>
        static private byte[] _Ethernet_IN = new byte[65];
        static private byte[] _SNMPCommunity = new byte[65];
        static private byte[] _SNMPNameContact = new byte[65];
        static private byte[] _SNMPLocation = new byte[65];
        /// <summary>
        /// Allocated separately from the nine buffers above, so writing an Import buffer leaves its
        /// counterpart unchanged until a caller copies bytes across. If a caller instead assigns
        /// one array to both properties, they share a single buffer from then on.
        /// </summary>
        static private byte[] _ImportConfigUS = new byte[65];
        static private byte[] _ImportConfigBat = new byte[65];
        static private byte[] _ImportConfigRelay = new byte[65];
        static private byte[] _ImportConfigSpareText_1_6 = new byte[65];
        static private byte[] _ImportConfigSpareText_7_8 = new byte[65];
        static private byte[] _ImportEthernet_IN = new byte[65];
        static private byte[] _ImportSNMPCommunity = new byte[65];
        static private byte[] _ImportSNMPNameContact = new byte[65];
        static private byte[] _ImportSNMPLocation = new byte[65];
        /// <summary>
        /// 256-byte buffers. The alias property further down reads and writes this same field, so
        /// assigning a new array through either name replaces it for both.
        /// </summary>
        static private byte[] _INtab_Bat_PHB = new byte[256];
        static private byte[] _INtab_Bat_Config = new byte[256];
        /// <summary>
        /// INRes_Tes_Bat and INRes_Tes_Bat_2 are two distinct 256-byte arrays; writing one does not
        /// change the other.
        /// </summary>
        static private byte[] _INRes_Tes_Bat = new byte[256];
        static private byte[] _INRes_Tes_Bat_2 = new byte[256];
        static private byte[] _INCart_Trava = new byte[256];
        static private byte[] _INLog_Bat = new byte[256];
        static private byte[] _INLog_Temp_Bat = new byte[256];
        static private byte[] _INInfo_Sist = new byte[256];
        /// <summary>
        /// The three largest buffers, 50000, 23023 and 42084 bytes, are allocated when the class is
        /// initialized and kept for the life of the process unless a setter replaces them. Their
        /// lengths are not derived from any other field here.
        /// </summary>
        static private byte[] _Eventos = new byte[50000];
        static private byte[] _Dat_Log_Media = new byte[23023];
        static private byte[] _Dat_Log_Max_Min = new byte[42084];
        /// <summary>
        /// A separate 65-byte inbound buffer, independent of the outbound EEPROM buffers above.
        /// </summary>
        static private byte[] _INResp_Grav_EEPROM = new byte[65];
        /// <summary>
        /// ErroLoad and ErroTxt are ints, not bools, and start at 0. Any meaning for a nonzero
        /// value comes from the code that sets them.
        /// </summary>
        static private int _ErroLoad;
        static private int _ErroTxt;
        /// <summary>
        /// Cod_Uscc and Tp_Uscc are independent ints with no range check.
        /// </summary>
        static private int _Cod_Uscc;
        static private int _Tp_Uscc;
        /// <summary>
        /// H, M and L are three ints stored apart from the long _Var_H_M_EEPROM below. No property
        /// recomputes one from the others, so the two stay in step only if callers update both.
        /// </summary>
        static private int _H_EEPROM;
        static private int _M_EEPROM;
        static private int _L_EEPROM;
        /// <summary>
        /// QTD_bytes is a plain int; nothing ties it to the length of any buffer here.
        /// </summary>
        static private int _QTD_bytes;
        /// <summary>
        /// The count accepts any int. Nothing here compares it with Eventos.Length, so a value
        /// above 50000 is stored as given and has to be bounded by whoever indexes the buffer.
        /// </summary>
        static private int _qtde_bytes_eventos;
        static private int _eventos_started;
        /// <summary>
        /// Both counters start at 0 and are updated only by callers, not by any buffer property.
        /// </summary>
        static private int _Qtd_Env_EEPROM;
        static private int _Qtd_Ult_Env_EEPROM;
        /// <summary>
        /// Resp_EEPROM and Fim_Grav_EEPROM are ints rather than bools, so code testing them has to
        /// agree on which values mean what.
        /// </summary>
        static private int _Resp_EEPROM;
        static private int _Fim_Grav_EEPROM;
        /// <summary>
        /// An int starting at 0 with no upper limit here.
        /// </summary>
        static private int _Passo_Bar_Car;
        /// <summary>
        /// Declared long while H, M and L are int, so it can hold values outside the int range that
        /// none of those three can.
        /// </summary>
        static private long _Var_H_M_EEPROM;
        /// <summary>
        /// Both flags start false and change only when a caller sets them.
        /// </summary>
        static private bool _Senha_OK;
        static private bool _AccessWindow;
        static private string _Senha;
       
        //Variaveis acessadas por outras classes ************************************************
        public static byte Cmd_PC
        {
            // Returns the byte by value, so changing the returned value does not touch the stored
            // field; only the setter does.
            get { return _Cmd_PC; }
            set { _Cmd_PC = value; }
        }
        public static byte SD_UR_1_8
        {
            get { return _SD_UR_1_8; }
            set { _SD_UR_1_8 = value; }
        }
        public static byte SD_UR_9_16
        {
            get { return _SD_UR_9_16; }
            set { _SD_UR_9_16 = value; }
        }
        public static byte SD_UR_17_24
        {
            get { return _SD_UR_17_24; }
            set { _SD_UR_17_24 = value; }
        }
        public static byte SD_UR_25_32
        {
            get { return _SD_UR_25_32; }
            set { _SD_UR_25_32 = value; }
        }
        public static byte SD_UR_33_40
        {
            get { return _SD_UR_33_40; }
            set { _SD_UR_33_40 = value; }
        }
        public static byte SD_UR_41_48
        {
            get { return _SD_UR_41_48; }
            set { _SD_UR_41_48 = value; }
        }
        public static byte ReleTest1_8
        {
            get { return _ReleTest1_8; }
            set { _ReleTest1_8 = value; }
        }
        public static byte ReleTest9
        {
            get { return _ReleTest9; }
            set { _ReleTest9 = value; }
        }

        public static byte NS_Led_H
        {
            get { return _NS_Led_H; }
            set { _NS_Led_H = value; }
        }
        public static byte NS_Led_L
        {
            get { return _NS_Led_L; }
            set { _NS_Led_L = value; }
        }
        public static byte FW_Version
        {
            get { return _FW_Version; }
            set { _FW_Version = value; }
        }
        /// <summary>
        /// Unlike the byte properties, this returns the array itself. For example, Alarme_UR[0] = 1
        /// changes the shared three-byte field at once without the setter running. Assigning a new
        /// array replaces the three-byte buffer with whatever length was passed.
        /// </summary>
        public static byte[] Alarme_UR
        {
            get { return _Alarme_UR; }
            set { _Alarme_UR = value; }
        }
        public static int InOUTcontrol
        {
            get { return _InOUTcontrol; }
            set { _InOUTcontrol = value; }
        }
        public static int InOUT
        {
            get { return _InOUT; }
            set { _InOUT = value; }
        }
        public static int Posi_Event
        {
            get { return _Posi_Event; }
            set { _Posi_Event = value; }
        }
        public static int Posi_Data_Log
        {
            get { return _Posi_Data_Log; }
            set { _Posi_Data_Log = value; }
        }
        public static int Ver_Buff_URs
        {
            get { return _Ver_Buff_URs; }
            set { _Ver_Buff_URs = value; }
        }
        public static int Val_Est_TimerBuff
        {
            get { return _Val_Est_TimerBuff; }
            set { _Val_Est_TimerBuff = value; }
        }
        public static int Val_Est_TimerAtua
        {
            get { return _Val_Est_TimerAtua; }
            set { _Val_Est_TimerAtua = value; }
        }
        /// <summary>
        /// Returns null until the first set, so callers that build paths or compare text with it
        /// need a value assigned first.
        /// </summary>
        public static string Arquivo
        {
            get { return _Arquivo; }
            set { _Arquivo = value; }
        }
        /// <summary>
        /// Assigning a new array here does not update references other code already took from this
        /// getter; those keep writing to the old buffer, which this property no longer returns.
        /// </summary>
        public static byte[] OUTreport00
        {
            get { return _OUTreport00; }
            set { _OUTreport00 = value; }
        }
        public static byte[] OUTreportConfigSpareText_1_6
        {
            get { return _OUTreportConfigSpareText_1_6; }
            set { _OUTreportConfigSpareText_1_6 = value; }
        }
        public static byte[] OUTreportConfigSpareText_7_8
        {
            get { return _OUTreportConfigSpareText_7_8; }
            set { _OUTreportConfigSpareText_7_8 = value; }
        }
        public static byte[] OUTreportConfigBat
        {
            get { return _OUTreportConfigBat; }
            set { _OUTreportConfigBat = value; }
        }
        public static byte[] OUTreportSNMPCommunity
        {
            get { return _OUTreportSNMPCommunity; }
            set { _OUTreportSNMPCommunity = value; }
        }
        /// <summary>
        /// Callers indexing this buffer can go up to index 255, unlike the 65-byte outbound
        /// buffers, as long as no shorter array has been assigned.
        /// </summary>
        public static byte[] OUTreportConfigEEPROM
        {
            get { return _OUTreportConfigEEPROM; }
            set { _OUTreportConfigEEPROM = value; }
        }
        public static byte[] OUReenvi_EEPROM
        {
            get { return _OUReenvi_EEPROM; }
            set { _OUReenvi_EEPROM = value; }
        }
        public static byte[] INreportSysMeasure
        {
            get { return _INreportSysMeasure; }
            set { _INreportSysMeasure = value; }
        }
        public static byte[] INreportSysUR_1_3
        {
            get { return _INreportSysUR_1_3; }
            set { _INreportSysUR_1_3 = value; }
        }
        public static byte[] INreportSysUR_4_6
        {
            get { return _INreportSysUR_4_6; }
            set { _INreportSysUR_4_6 = value; }
        }
        public static byte[] INreportSysUR_7_9
        {
            get { return _INreportSysUR_7_9; }
            set { _INreportSysUR_7_9 = value; }
        }
        public static byte[] INreportSysUR_10_12
        {
            get { return _INreportSysUR_10_12; }
            set { _INreportSysUR_10_12 = value; }
        }
        public static byte[] INreportSysUR_13_15
        {
            get { return _INreportSysUR_13_15; }
            set { _INreportSysUR_13_15 = value; }
        }
        public static byte[] INreportSysUR_16_18
        {
            get { return _INreportSysUR_16_18; }
            set { _INreportSysUR_16_18 = value; }
        }
        public static byte[] INreportSysUR_19_21
        {
            get { return _INreportSysUR_19_21; }
            set { _INreportSysUR_19_21 = value; }
        }
        public static byte[] INreportSysUR_22_24
        {
            get { return _INreportSysUR_22_24; }
            set { _INreportSysUR_22_24 = value; }
        }
        public static byte[] INreportSysUR_25_27
        {
            get { return _INreportSysUR_25_27; }
            set { _INreportSysUR_25_27 = value; }
        }
        public static byte[] INreportSysUR_28_30
        {
            get { return _INreportSysUR_28_30; }
            set { _INreportSysUR_28_30 = value; }
        }
        public static byte[] INreportSysUR_31_33
        {
            get { return _INreportSysUR_31_33; }
            set { _INreportSysUR_31_33 = value; }
        }
        public static byte[] INreportSysUR_34_36
        {
            get { return _INreportSysUR_34_36; }
            set { _INreportSysUR_34_36 = value; }
        }
        public static byte[] INreportSysUR_37_39
        {
            get { return _INreportSysUR_37_39; }
            set { _INreportSysUR_37_39 = value; }
        }
        public static byte[] INreportSysUR_40_42
        {
            get { return _INreportSysUR_40_42; }
            set { _INreportSysUR_40_42 = value; }
        }
        public static byte[] INreportSysUR_43_45
        {
            get { return _INreportSysUR_43_45; }
            set { _INreportSysUR_43_45 = value; }
        }
        public static byte[] INreportSysUR_46_48
        {
            get { return _INreportSysUR_46_48; }
            set { _INreportSysUR_46_48 = value; }
        }
        public static byte[] INreportConfigUS
        {
            get { return _INreportConfigUS; }
            set { _INreportConfigUS = value; }
        }
        public static byte[] INreportConfigBat
        {
            get { return _INreportConfigBat; }
            set { _INreportConfigBat = value; }
        }
        public static byte[] INreportConfigRelay
        {
            get { return _INreportConfigRelay; }
            set { _INreportConfigRelay = value; }
        }
        public static byte[] INreportConfigSpareText_1_6
        {
            get { return _INreportConfigSpareText_1_6; }
            set { _INreportConfigSpareText_1_6 = value; }
        }
        public static byte[] INreportConfigSpareText_7_8
        {
            get { return _INreportConfigSpareText_7_8; }
            set { _INreportConfigSpareText_7_8 = value; }
        }
        public static byte[] Ethernet_IN
        {
            get { return _Ethernet_IN; }
            set { _Ethernet_IN = value; }
        }
        public static byte[] SNMPCommunity
        {
            get { return _SNMPCommunity; }
            set { _SNMPCommunity = value; }
        }
        public static byte[] SNMPNameContact
        {
            get { return _SNMPNameContact; }
            set { _SNMPNameContact = value; }
        }
        public static byte[] SNMPLocation
        {
            get { return _SNMPLocation; }
            set { _SNMPLocation = value; }
        }
        public static byte[] ImportConfigUS
        {
            get { return _ImportConfigUS; }
            set { _ImportConfigUS = value; }
        }
        public static byte[] ImportConfigBat
        {
            get { return _ImportConfigBat; }
            set { _ImportConfigBat = value; }
        }
        public static byte[] ImportConfigRelay
        {
            get { return _ImportConfigRelay; }
            set { _ImportConfigRelay = value; }
        }
        public static byte[] ImportConfigSpareText_1_6
        {
            get { return _ImportConfigSpareText_1_6; }
            set { _ImportConfigSpareText_1_6 = value; }
        }
        public static byte[] ImportConfigSpareText_7_8
        {
            get { return _ImportConfigSpareText_7_8; }
            set { _ImportConfigSpareText_7_8 = value; }
        }
        public static byte[] ImportEthernet_IN
        {
            get { return _ImportEthernet_IN; }
            set { _ImportEthernet_IN = value; }
        }
        public static byte[] ImportSNMPCommunity
        {
            get { return _ImportSNMPCommunity; }
            set { _ImportSNMPCommunity = value; }
        }
        public static byte[] ImportSNMPNameContact
        {
            get { return _ImportSNMPNameContact; }
            set { _ImportSNMPNameContact = value; }
        }
        public static byte[] ImportSNMPLocation
        {
            get { return _ImportSNMPLocation; }
            set { _ImportSNMPLocation = value; }
        }
        public static byte[] INtab_Bat_PHB
        {
            get { return _INtab_Bat_PHB; }
            set { _INtab_Bat_PHB = value; }
        }
        // Tabela_bat lê e grava a tabela padrão por este nome: o mesmo buffer de INtab_Bat_PHB.
        public static byte[] INtab_Bat_MELVENIA
        {
            // Example: after INtab_Bat_PHB = t, this getter returns t, and a later set through
            // this property also changes what INtab_Bat_PHB returns.
            get { return _INtab_Bat_PHB; }
            set { _INtab_Bat_PHB = value; }
        }
        public static byte[] INtab_Bat_Config
        {
            get { return _INtab_Bat_Config; }
            set { _INtab_Bat_Config = value; }
        }
        public static byte[] INRes_Tes_Bat
        {
            get { return _INRes_Tes_Bat; }
            set { _INRes_Tes_Bat = value; }
        }
        public static byte[] INRes_Tes_Bat_2
        {
            get { return _INRes_Tes_Bat_2; }
            set { _INRes_Tes_Bat_2 = value; }
        }
        public static byte[] INCart_Trava
        {
            get { return _INCart_Trava; }
            set { _INCart_Trava = value; }
        }
        public static byte[] INLog_Bat
        {
            get { return _INLog_Bat; }
            set { _INLog_Bat = value; }
        }
        public static byte[] INLog_Temp_Bat
        {
            get { return _INLog_Temp_Bat; }
            set { _INLog_Temp_Bat = value; }
        }
        public static byte[] INInfo_Sist
        {
            get { return _INInfo_Sist; }
            set { _INInfo_Sist = value; }
        }
        /// <summary>
        /// Eventos.Length stays 50000 unless a caller assigns a different array.
        /// </summary>
        public static byte[] Eventos
        {
            get { return _Eventos; }
            set { _Eventos = value; }
        }
        public static byte[] Dat_Log_Media
        {
            get { return _Dat_Log_Media; }
            set { _Dat_Log_Media = value; }
        }
        /// <summary>
        /// The buffer starts at 42084 bytes; a reassignment can change that length.
        /// </summary>
        public static byte[] Dat_Log_Max_Min
        {
            get { return _Dat_Log_Max_Min; }
            set { _Dat_Log_Max_Min = value; }
        }
        public static byte[] INResp_Grav_EEPROM
        {
            get { return _INResp_Grav_EEPROM; }
            set { _INResp_Grav_EEPROM = value; }
        }
        public static int ErroLoad
        {
            get { return _ErroLoad; }
            set { _ErroLoad = value; }
        }
        public static int ErroTxt
        {
            get { return _ErroTxt; }
            set { _ErroTxt = value; }
        }
        public static int Cod_Uscc
        {
            get { return _Cod_Uscc; }
            set { _Cod_Uscc = value; }
        }
        public static int Tp_Uscc
        {
            get { return _Tp_Uscc; }
            set { _Tp_Uscc = value; }
        }
        public static int H_EEPROM
        {
            get { return _H_EEPROM; }
            set { _H_EEPROM = value; }
        }
        public static int M_EEPROM
        {
            get { return _M_EEPROM; }
            set { _M_EEPROM = value; }
        }
        public static int L_EEPROM
        {
            get { return _L_EEPROM; }
            set { _L_EEPROM = value; }
        }
        public static int QTD_bytes
        {
            get { return _QTD_bytes; }
            set { _QTD_bytes = value; }
        }
        public static int qtde_bytes_eventos
        {
            get { return _qtde_bytes_eventos; }
            set { _qtde_bytes_eventos = value; }
        }
        public static int eventos_started
        {
            get { return _eventos_started; }
            set { _eventos_started = value; }
        }
        public static int Qtd_Env_EEPROM
        {
            get { return _Qtd_Env_EEPROM; }
            set { _Qtd_Env_EEPROM = value; }
        }
        public static int Qtd_Ult_Env_EEPROM
        {
            get { return _Qtd_Ult_Env_EEPROM; }
            set { _Qtd_Ult_Env_EEPROM = value; }
        }
        public static int Resp_EEPROM
        {
            get { return _Resp_EEPROM; }
            set { _Resp_EEPROM = value; }
        }
        public static int Fim_Grav_EEPROM
        {
            get { return _Fim_Grav_EEPROM; }
            set { _Fim_Grav_EEPROM = value; }
        }
        public static int Passo_Bar_Car
        {
            get { return _Passo_Bar_Car; }
            set { _Passo_Bar_Car = value; }
        }
        /// <summary>
        /// Holds the full long range, wider than the int properties it sits beside.
        /// </summary>
        public static long Var_H_M_EEPROM
        {
            get { return _Var_H_M_EEPROM; }
            set { _Var_H_M_EEPROM = value; }
        }
        /// <summary>
        /// Returns false until some caller sets it. The setter stores whatever is passed; nothing
        /// here compares Senha with anything to produce it.
        /// </summary>
        public static bool Senha_OK
        {
            get { return _Senha_OK; }
            set { _Senha_OK = value; }
        }
        public static bool AccessWindow
        {
            get { return _AccessWindow; }
            set { _AccessWindow = value; }
        }
        /// <summary>
        /// Stored exactly as given and null at start; no other property is derived from it.
        /// </summary>
        public static string  Senha
        {
            get { return _Senha; }
            set { _Senha = value; }
        }

    }
}
