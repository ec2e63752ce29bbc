namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Состояние ФН
    /// </summary>
    public enum FNState : byte
    {
        /// <summary>
        ///     Настройка
        /// </summary>
        Configuration = 0,

        /// <summary>
        ///     Готов к фискализации
        /// </summary>
        ReadyToFiscalization = 1,

        /// <summary>
        ///     Фискальный режим
        /// </summary>
        FiscalMode = 3,

        /// <summary>
        ///     Фискальный режим закрыт
        /// </summary>
        FiscalClosed = 7,

        /// <summary>
        ///     Чтение фискального архива
        /// </summary>
        FNArchiveRead = 15,
    }
}
