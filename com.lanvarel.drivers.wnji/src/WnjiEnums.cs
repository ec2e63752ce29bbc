using System;

namespace com.lanvarel.drivers.wnji
{
    public partial class Wnji
    {
        /// <summary>
        /// Status bits; several may be set at once.
        /// </summary>
        [Flags]
        public enum CurrentFlagsStatus2
        {
            /// <summary>
            /// Признак ошибки времени окончания смены
            /// </summary>
            WorkBeginError = 0x01,
            /// <summary>
            /// Признак незастав-го режима работы
            /// </summary>
            UnfiscalMode = 0x02,
            /// <summary>
            /// Признак открытой смены
            /// </summary>
            DayOpened = 0x04,
            /// <summary>
            /// Признак открытой смены более 24 часов
            /// </summary>
            DayOpened24H = 0x08,
            /// <summary>
            /// Признак открытого фискального документа
            /// </summary>
            FnConnected = 0x10,
            /// <summary>
            /// Признак архива ФН передан
            /// </summary>
            FnArchiveClosed = 0x20
        }
    }
}
