namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Состояние / тип текущего документа
    /// </summary>
    public enum CurrentDoc : byte
    {
        /// <summary>
        ///     Документ не сформирован
        /// </summary>
        NoDoc = 0x00,

        /// <summary>
        ///     Отчет о регистрации ККТ
        /// </summary>
        FiscalizationReport = 0x01,

        /// <summary>
        ///     Отчет об открытии смены
        /// </summary>
        DayOpenReport = 0x02,

        /// <summary>
        ///     Кассовый чек
        /// </summary>
        CashReceipt = 0x04,

        /// <summary>
        ///     Отчет о закрытии смены
        /// </summary>
        DayCloseReport = 0x08,

        /// <summary>
        ///     Итоговый отчет (отчет о закрытии ФН)
        /// </summary>
        FiscalCloseReport = 0x10,

        /// <summary>
        /// From here values are not single bits; the enum is not Flags, so compare by equality.
        /// ChangedRegistrationParamsReport gets 0x13 implicitly as the next after 0x12. Inserting a
        /// member before it shifts that value.
        /// </summary>
        BSO = 0x11,//(Бланк строгой отчетности)

        /// <summary>
        /// Отчет об изменении параметров регистрации в связи с заменой ФН
        /// </summary>
        ReplacedFnRegistrationReport = 0x12,

        /// <summary>
        /// Отчет об изменении параметров регистрации
        /// </summary>
        ChangedRegistrationParamsReport,

        /// <summary>
        ///     Кассовый чек коррекции
        /// </summary>
        CorrectionCashReceipt = 0x14,

        /// <summary>
        /// Бланк строгой отчетности коррекции
        /// </summary>
        CorrectionBSO = 0x15,

        /// <summary>
        /// Отчет о перерасчетах
        /// </summary>
        CurrentCalculationStateReport = 0x17, // 1.05 (Отчет о текущем состоянии расчетов)
    }
}
