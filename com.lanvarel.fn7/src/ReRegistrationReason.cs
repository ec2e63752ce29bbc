namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Причина перерегистрации ККТ
    /// </summary>
    public enum ReRegistrationReason : byte
    {
        /// <summary>
        ///     Причина не указана
        /// </summary>
        NoReason = 0x00,

        /// <summary>
        ///     Замена ФН
        /// </summary>
        FnReplacement = 0x01,

        /// <summary>
        ///     Смена ОФД
        /// </summary>
        OfdChanged = 0x02,

        /// <summary>
        ///     Изменение реквизитов пользователя
        /// </summary>
        UserDataChanged = 0x03,

        /// <summary>
        ///     Изменение иных реквизитов, в том числе изменение настроек ККТ
        /// </summary>
        KktConfigChanged = 0x04
    }
}
