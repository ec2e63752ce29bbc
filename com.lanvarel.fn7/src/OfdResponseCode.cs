namespace com.lanvarel.fn7
{
    /// <summary>
    /// Byte response codes; any code other than these stays an unnamed value.
    /// </summary>
    public enum OfdResponseCode : byte
    {
        Accepted = 0x00, //Принято OFD

        DeniedCriticalError = 0x0B, //Отказ в регистрации, критическая ошибка

        DeniedWrongFormat = 0x0E, //Отказ в регистрации, неверный формат документа
    }
}
