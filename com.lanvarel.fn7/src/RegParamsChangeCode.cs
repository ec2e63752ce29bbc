using System;

namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Причины перерегистрации ККТ
    /// </summary>
    [Flags]
    public enum RegParamsChangeCode : uint
    {
        /// <summary>
        ///     Причина не указана
        /// </summary>
        NoReason = 0x00000000,

        /// <summary>
        ///     Замена ФН
        /// </summary>
        FnReplaced = 0x00000001,

        /// <summary>
        ///     Смена ОФД
        /// </summary>
        OfdChanged = 0x00000002,

        /// <summary>
        ///     Изменение реквизитов пользователя
        /// </summary>
        UsernameChanged = 0x00000004,

        /// <summary>
        ///     Изменение адреса и (или) места установки ККТ
        /// </summary>
        AddressChanged = 0x00000008,

        /// <summary>
        ///     Переход в автономный режим
        /// </summary>
        OfflineToOnline = 0x00000010,

        /// <summary>
        ///     Переход к работе в сети "Интернет"
        /// </summary>
        OnlineToOffline = 0x00000020,

        /// <summary>
        ///     Смена модели ККТ
        /// </summary>
        EcrModelChanged = 0x00000040,

        /// <summary>
        ///     Смена применяемой системы налогообложения
        /// </summary>
        TaxationChanged = 0x00000080,

        /// <summary>
        ///     Смена заводского номера автомата
        /// </summary>
        VendingSerialChanged = 0x00000100,

        /// <summary>
        ///     Переход в ручной режим
        /// </summary>
        AutoToManual = 0x00000200,

        /// <summary>
        ///     Переход к автоматическому режиму
        /// </summary>
        ManualToAuto = 0x00000400,

        /// <summary>
        ///     Переход к работе в режиме «без печати чека» (от кассовых чеков к бланкам строгой отчетности)
        /// </summary>
        ReceiptToBSO = 0x00000800,

        /// <summary>
        ///     Переход к работе в режиме с печатью чеков (от бланков строгой отчетности к кассовым чекам)
        /// </summary>
        BSOToReceipt = 0x00001000,

        /// <summary>
        ///     Переход к работе в режиме «Интернет»
        /// </summary>
        InternetToRegular = 0x00002000,

        /// <summary>
        ///     Переход к работе в обычном режиме, отличном от «Интернет»
        /// </summary>
        RegularToInternet = 0x00004000,

        /// <summary>
        ///     Переход от режима работы банковского платежного агента (БПА) к другому режиму работы
        /// </summary>
        AgentToRegular = 0x00008000,

        /// <summary>
        ///     Переход к работе в режиме «БПА»
        /// </summary>
        RegularToAgent = 0x00010000,

        /// <summary>
        ///     Переход от режима оказания услуг в сфере игорного бизнеса к другому режиму работы
        /// </summary>
        GamblingToRegular = 0x00020000,

        /// <summary>
        ///     Переход к режиму оказания услуг в сфере игорного бизнеса
        /// </summary>
        RegularToGambling = 0x00040000,

        /// <summary>
        ///     Переход от режима оказания услуг в сфере лотерейного бизнеса к другому режиму работы
        /// </summary>
        LotteryToRegular = 0x00080000,

        /// <summary>
        ///     Переход к режиму оказания услуг в сфере лотерейного бизнеса
        /// </summary>
        RegularToLottery = 0x00100000,

        /// <summary>
        ///     Смена версии ФФД
        /// </summary>
        FfdVersionChanged = 0x00200000,

        /// <summary>
        ///     Изменение иных реквизитов, в т.ч. из настроек ККТ
        /// </summary>
        OtherReason = 0x80000000
    }
}
