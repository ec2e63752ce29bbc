namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Состояние смены
    /// </summary>
    public enum DayState : byte
    {
        /// <summary>
        ///     Смена закрыта
        /// </summary>
        DayClosed = 0,

        /// <summary>
        ///     Смена открыта
        /// </summary>
        DayOpen = 1,
    }
}
