namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Типы фискальных операций
    /// </summary>
    public enum OperationType : byte
    {
        /// <summary>
        ///     Приход
        /// </summary>
        Sell = 0x01,

        /// <summary>
        ///     Возврат прихода
        /// </summary>
        SellRefund = 0x02,

        /// <summary>
        ///     Расход
        /// </summary>
        Buy = 0x03,

        /// <summary>
        ///     Возврат расхода
        /// </summary>
        BuyRefund = 0x04
    }
}
