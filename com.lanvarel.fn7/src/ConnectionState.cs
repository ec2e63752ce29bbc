using System;

namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Состояние информационного обмена с ОФД
    /// </summary>
    [Flags]
    public enum ConnectionState : byte
    {
        /// <summary>
        ///     Связь с ОФД не установлена
        /// </summary>
        NoConnection = 0x00,

        /// <summary>
        ///     Установлено соединение с сервером ОФД
        /// </summary>
        ConnectionEstablished = 0x01,

        /// <summary>
        ///     В очереди есть сообщение для ОФД (команда INIT_OFD_READ)
        /// </summary>
        MessageToOFDQueued = 0x02,

        /// <summary>
        ///     ККТ ожидает завершения чтения ответа ОФД на фискальный документ
        /// </summary>
        WaitingOFDReceipt = 0x04,

        /// <summary>
        ///     В очереди есть команда ОФД, которую должна выполнить ККТ
        /// </summary>
        OFDCommandQueued = 0x08,

        /// <summary>
        ///     Согласованность ККТ с ОФД нарушена (изменился ОФД)
        /// </summary>
        OFDConnectionChanged = 0x10,

        /// <summary>
        ///     ККТ ожидает ответа ОФД на ранее поданный фискальный документ
        ///     (эта информация может быть интересной для клиентского ПО ведения
        ///     базы фискальных документов в реальном времени)
        /// </summary>
        WaitingForOFDResponse = 0x20,
    }
}
