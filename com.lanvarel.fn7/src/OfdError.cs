namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Тип ошибки в ответ на передачу фискального документа
    ///     Соответствует справочнику диагностических сообщений ФН
    /// </summary>
    public enum OfdError : byte
    {
        /// <summary>
        ///     Неверный фискальный признак документа
        /// </summary>
        WrongFiscalSign = 1,

        /// <summary>
        ///     Неверный формат документа
        /// </summary>
        WrongFormat = 2,

        /// <summary>
        ///     Неверный номер документа
        /// </summary>
        WrongFDNumber = 3,

        /// <summary>
        ///     Неверный заводской номер ФН
        /// </summary>
        WrongFNNumber = 4,

        /// <summary>
        ///     Не совпадают CRC передаваемого и ответного сообщений
        /// </summary>
        InvalidCRC = 5,

        /// <summary>
        ///     Не совпадает ИНН реальный и предзаписанный
        /// </summary>
        InvalidOfdTaxId = 6,

		/// <summary>
		///     Использовать для данной версии не выгружать
		/// </summary>
		NoCode = 0xFF,
    }
}
