namespace com.lanvarel.fn7
{
    /// <summary>
    /// ConfirmNotificationUploadCode1._errorCode
    /// </summary>
    public enum CodeSendKeysUpdateQueryError20 : byte
    {
        /// <summary>
        /// Codes are bytes from the device. Value 6 is not defined, so a received 6 casts to an
        /// unnamed value.
        /// </summary>
        InvalidFiscalBasis = 1,//Неверный фискальный признак документа
        InvalidFormatResponse = 2,//Неверный формат сообщения
        InvalidNumberRequest = 3,//Неверный номер запроса
        InvalidNumberFn = 4,//Неверный заводской номер Фискального накопителя
        InvalidCRCBlockData = 5,//Не совпадают CRC передаваемого и ответного сообщений
        InvalidLengthResponse = 7,//Неверная длина сообщения
    };
}
