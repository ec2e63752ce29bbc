using System;

namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Форма расчетов
    /// </summary>
    [Flags]
    public enum PaymentsDone : byte
    {
        /// <summary>
        ///     Наличными
        /// </summary>
        Cash = 0x01,

        /// <summary>
        ///     Безналичными
        /// </summary>
        Emoney = 0x02,

        /// <summary>
        ///     Предоплата (аванс)
        /// </summary>
        Advance = 0x04,

        /// <summary>
        ///     Постоплата (кредит)
        /// </summary>
        Credit = 0x08,

        /// <summary>
        ///     Иная форма оплаты (встречное предоставление)
        /// </summary>
        Exchange = 0x10
    }
}
