namespace com.lanvarel.fn7
{
    /// <summary>
    /// Типы прошивок
    /// </summary>
    public enum FirmwareTypes : byte
    {
        /// <summary>
        /// Отладочная версия
        /// </summary>
        DebugVersion = 0,
        /// <summary>
        /// Релизная версия
        /// </summary>
        ReleaseVersion = 1,
    };
}
