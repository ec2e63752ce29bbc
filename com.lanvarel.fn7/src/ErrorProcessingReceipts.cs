namespace com.lanvarel.fn7
{
    /// <summary>
    /// Bytes in the device's reply to a notification receipt. Value 6 has no member.
    /// </summary>
    public enum ErrorProcessingReceipts : byte
    {
        InvalidFiscalBasis = 0x01, // Неверный фискальный признак документа
        InvalidFormatReceipts = 0x02, // Неверный формат сообщения
        InvalidNumberNotificationReceipt = 0x03, // Неверный номер извещения
        InvalidNumberFn = 0x04, // Неверный заводской номер Фискального накопителя
        InvalidCRCBlockData = 0x05, // Не совпадают CRC передаваемого блока данных
        InvalidLegthResponse = 0x07, // Неверная длина сообщения
    }
}
