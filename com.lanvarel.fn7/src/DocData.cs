namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Наличие данных документа
    /// </summary>
    public enum DocData : byte
    {
        /// <summary>
        ///     Нет данных документа
        /// </summary>
        NoData = 0x00,

        /// <summary>
        ///     Получены данные документа
        /// </summary>
        DataAcquired = 0x01,
    }
}
