using System;

namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Признак(и) агента
    /// </summary>
    [Flags]
    public enum AgentTag : byte
    {
        /// <summary>
        ///     Признак не указан
        /// </summary>
        None = 0x00,

        /// <summary>
        ///     Банковский платежный агент
        /// </summary>
        BankPayAgent = 0x01,

        /// <summary>
        ///     Банковский платежный субагент
        /// </summary>
        BankPaySubAgent = 0x02,

        /// <summary>
        ///     Платежный агент
        /// </summary>
        PayAgent = 0x04,

        /// <summary>
        ///     Платежный субагент
        /// </summary>
        PaySubAgent = 0x08,

        /// <summary>
        ///     Поверенный
        /// </summary>
        Attorney = 0x10,

        /// <summary>
        ///     Комиссионер
        /// </summary>
        CommissionAgent = 0x20,

        /// <summary>
        ///     Иной агент
        /// </summary>
        Agent = 0x40
    }
}
