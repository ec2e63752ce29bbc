namespace com.lanvarel.fn7
{
    /// <summary>
    /// Byte value sent or read as the report type.
    /// </summary>
    public enum ReportType : byte
    {
        /// <summary>
        ///     Регистрация ККТ
        /// </summary>
        RegistrationReport = 0x00,

        /// <summary>
        ///     Замена ФН
        /// </summary>
        FnReplacementReport = 0x01,

        /// <summary>
        ///     Изменение параметров регистрации
        /// </summary>
        ChangedRegistrationParamsReport = 0x02
    }
}
