namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Тип запрашиваемых счетчиков
    /// </summary>
    public enum CountersType : byte
    {
        /// <summary>
        ///     Счетчики текущей смены
        /// </summary>
        CurrentDay = 0x00,

        /// <summary>
        ///     Счетчики ФН
        /// </summary>
        FnTotal = 0x01,
    }
}
