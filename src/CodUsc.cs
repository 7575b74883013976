namespace Power_Control
{
    /// <summary>
    /// Códigos de modelo da USCC (byte 44 de INreportConfigUS, copiado em Var_Global.Cod_Uscc).
    /// USCC25600 e USCC25625 têm 12 URs; USCC10 e USCC25 têm 48 URs.
    /// </summary>
    public enum CodUsc
    {
        USCC25600 = 0x12,
        USCC25625 = 0x13,
        USCC10 = 0x14,
        USCC25 = 0x19
    }
}
