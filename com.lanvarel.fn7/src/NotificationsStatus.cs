namespace com.lanvarel.fn7
{
    /// <summary>
    /// Exchange state byte for notifications.
    /// </summary>
    public enum NotificationsStatus : byte
    {
        NoActiveExchange = 0x00, // Нет активного обмена
        StartReadNotification = 0x01, // Начато чтение сообщения
        WaitingNotification = 0x02, // Ожидание получения ответа на сообщение
    }
}
