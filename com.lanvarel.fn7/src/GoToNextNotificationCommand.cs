namespace com.lanvarel.fn7
{
    /// <summary>
    /// Byte argument for GoToNextNotification.
    /// </summary>
    public enum GoToNextNotificationCommand : byte
    {
        Current = 0x00, // Получить следующее неподтвержденное сообщение
        Next = 0x01 // Вернуть указатель на начало сообщений
    }
}
