using System;

namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Биты настроек режимов работы ККТ (^1.05 стр.20)
    /// </summary>
    [Flags]
    public enum OperatingMode : byte
    {
        /// <summary>
        ///     Базовые настройки (^1.05 стр.20)
        /// </summary>
        Default = 0x00,

        /// <summary>
        ///     Шифрование при передаче данных оператора фискальных данных
        /// </summary>
        Encryption = 0x01,

        /// <summary>
        ///     Автономный режим работы
        /// </summary>
        Autonomous = 0x02,

        /// <summary>
        ///     Автоматический режим работы
        /// </summary>
        Automatic = 0x04,

        /// <summary>
        ///     Применение сервисных пароли
        /// </summary>
        Service = 0x08,

        /// <summary>
        ///     Режим без предварительной обработки
        /// </summary>
        BSOMode = 0x10,

        /// <summary>
        ///     Применение внеоперационного интернет-расчета
        /// </summary>
        InternetUsing = 0x20
    }
}
