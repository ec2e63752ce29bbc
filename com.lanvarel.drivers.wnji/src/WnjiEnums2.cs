using System;

namespace com.lanvarel.drivers.wnji
{
    partial class Wnji
    {
        /// <summary>
        /// Коды команд
        /// </summary>
        public enum CmdCode : ushort
        {
            /// <summary>
            /// Each code is two ASCII characters, read in machine byte order. On a little-endian
            /// device the wire bytes 0x30 0x31 give 0x3130, which sorts the low byte first.
            /// </summary>
            QueryStatusFlags = 0x3030,
            QueryDayCounters = 0x3130,
            QueryInfo = 0x3230,
            QueryDocInfo = 0x3330,
            QueryPrinterStatus = 0x3430,
            QueryStatusFlags2 = 0x3530,
            WorkBegin = 0x3031,
            ReadOptionsTable = 0x3131,
            WriteOptionsTable = 0x3231,
            ReadDateTime = 0x3331,
            WriteDateTime = 0x3431,
            SetLogo = 0x3531,
            DeleteLogo = 0x3631,
            SetLogo2 = 0x3731,
            PrintLogo = 0x3831,
            PrintXReport = 0x3032,
            PrintZReport = 0x3132,
            OpenDoc = 0x3033,
            CloseDoc = 0x3133,
            NullDoc = 0x3233,
            DelayDoc = 0x3333,
            SetCommodityItemOptionalParams = 0x3633,
            SetCommodityItemParams = 0x3733,
            PrintAdditionalText = 0x3833,
            AddCommodityItemExtCalc = 0x3933,
            PrintText = 0x3034,
            PrintBarCode = 0x3134,
            AddCommodityItem = 0x3234,
            StornoItem = 0x3334,
            SubTotal = 0x3434,
            Discount = 0x3534,
            Markup = 0x3634,
            Payment = 0x3734,
            PayInOut = 0x3834,
            PaymentExtCalc = 0x3934,
            RegisterSumBySection = 0x3035,
            RegisterSumByTax = 0x3135,
            CheckDocSum = 0x3235,
            OpenDocCopy = 0x3335,
            OpenDay = 0x3435,
            PrintQrCode = 0x3535,
            StornoDiscount = 0x3635,
            StornoMarkup = 0x3735,
            Fiscalize = 0x3036,
            PrintFmReportByDays = 0x3136,
            PrintFmReportByDates = 0x3236,
            FmEmergencyClosing = 0x3336,
            EklzActivate = 0x3037,
            EklzAClose = 0x3137,
            EklzPrintSjournal = 0x3237,
            EklzPrintDoc = 0x3337,
            EklzPrintReportByDays = 0x3437,
            EklzPrintReportByDates = 0x3537,
            EklzPrintAresult = 0x3637,
            EklzPrintReportByDay = 0x3737,
            EklzQueryInfo = 0x3837,
            OpenDrawer = 0x3038,
            QueryDrawerStatus = 0x3138,
            DisplayText = 0x3238,
            Authorization = 0x3039,
            ReadFmBlock = 0x3139,
            ReadFmSoftware = 0x3239,
            SetSpeed = 0x3339,
            CrashSystemClosing = 0x3041,
            PrintLastZReportCopy = 0x3141,
            TechReset = 0x3241,
            QueryDataDump = 0x3341,
            ReadDataDump = 0x3441,
            FmResetState = 0x3541,
            FmSetClone = 0x3641,
            PingOfd = 0x3741,
            SetLoggerVerbosity = 0x3841,
            FnQueryState = 0x3042,
            FnQueryDayState = 0x3142,
            FnQueryOfdState = 0x3242,
            FnFiscalize = 0x3342,
            FnRegister = 0x3442,
            FnCloseFiscalMode = 0x3542,
            FnRegistrationParams = 0x3642,
            FnResetState = 0x3742,
            FnClientAddress = 0x3842,
            FnCorrectionReceipt = 0x3942,
            FnCalculationsReport = 0x4142,
            FnQueryDocFromArchive = 0x4242,
            FnQueryOfdReceiptFromArchive = 0x4342,
            FnSetTlvTagAttribute = 0x4442,
            FnPrintDocFromArchive = 0x4542,
            FnSetTaxationSystem = 0x4642,
            FnSetPaymentAgent = 0x3043,
            FnQueryLastFiscalDocParams = 0x3143,
            FnPrintControlTape = 0x3243,
            SetTaxesBySum = 0x3343,
            FnQueryDocTlvFromArchive = 0x3443,
            FnQueryCounters = 0x3543,
            FnQueryPayTypeCounters = 0x3643,
            FnQueryRegParamFromArchive = 0x3743,
            FnSetCommodityCode = 0x3843,
            FnQueryDocTlvFromArchiveByString = 0x3943,
            /// <summary>
            /// The value gap after 0x3943 follows the ASCII digit-then-letter order of the second
            /// byte.
            /// </summary>
            FnRegistrationParams_1_1 = 0x4143
        }

        /// <summary>
        /// Статус ККТ
        /// </summary>
        [Flags]
        public enum PrinterStatus : byte
        {
            /// <summary>
            /// Установлен
            /// </summary>
            NotReady = 0x01,

            /// <summary>
            /// Нет бумаги
            /// </summary>
            NoPaper = 0x02,

            /// <summary>
            /// Открыта крышка ККТ
            /// </summary>
            CoverOpened = 0x04,

            /// <summary>
            /// Не сработал отрезчик
            /// </summary>
            CutterError = 0x08,

            /// <summary>
            /// Бумага скоро закончится
            /// </summary>
            PaperNearEnd = 0x10,

            /// <summary>
            /// Нет связи c принтером
            /// </summary>
            NoConnection = 0x80
        }

        /// <summary>
        /// Тип чека
        /// </summary>
        public enum DocType : int
        {
            /// <summary>
            /// Чек закрыт
            /// </summary>
            Closed,
            /// <summary>
            /// Служебный
            /// </summary>
            Service,
            /// <summary>
            /// Продажа
            /// </summary>
            Sale,
            /// <summary>
            /// Возврат продажи
            /// </summary>
            SaleRefund,
            /// <summary>
            /// Внесение наличных
            /// </summary>
            PayIn,
            /// <summary>
            /// Выдача наличных
            /// </summary>
            PayOut,
            /// <summary>
            /// Покупка
            /// </summary>
            Buy,
            /// <summary>
            /// Возврат покупки
            /// </summary>
            BuyRefund,
            /// <summary>
            /// Корректирующий чек
            /// </summary>
            CorrectionReceipt,
            /// <summary>
            /// Коррекция продажи
            /// </summary>
            SaleCorrection,
            /// <summary>
            /// Коррекция покупки
            /// </summary>
            BuyCorrection,
            /// <summary>
            /// Коррекция возврата продажи
            /// </summary>
            SaleRefundCorrection,
            /// <summary>
            /// Коррекция возврата покупки
            /// </summary>
            BuyRefundCorrection
        };

        /// <summary>
        /// Тип устройства
        /// </summary>
        public enum DeviceType : int
        {
            /// <summary>
            /// Flash
            /// </summary>
            Flash
        };

        /// <summary>
        /// Состояние документа
        /// </summary>
        [Flags]
        public enum DocState : Byte
        {
            /// <summary>
            /// Документ закрыт
            /// </summary>
            Closed = 0x00,
            /// <summary>
            /// Идет ввод операции
            /// </summary>
            InputItem = 0x01,
            /// <summary>
            /// Идет ввод оплат
            /// </summary>
            InputPayment = 0x03,
            /// <summary>
            /// Закончен ввод оплат
            /// </summary>
            CalculationFinished = 0x04, // завершен расчет
        };

        /// <summary>
        /// Тип отображаемого текста на покупательском дисплее
        /// </summary>
        public enum DisplayText : int
        {
            /// <summary>
            /// The ordinal values 0 to 2 are what is sent.
            /// </summary>
            Clear,
            First,
            Second
        }

        /// <summary>
        /// Тип скидки/надбавки
        /// </summary>
        public enum AdjType : int
        {
            /// <summary>
            /// The ordinal values 0 and 1 are what is sent.
            /// </summary>
            Percent,
            Sum
        }

        /// <summary>
        /// Тип печати штрих-кода
        /// </summary>
        public enum BarcodeType : int
        {
            /// <summary>
            /// Values 0 to 6 are implicit; later members are explicit, and Code128 follows as 0x49.
            /// </summary>
            UpcA,
            UpcE,
            Ean13,
            Ean8,
            Code39,
            Itf,
            Codabar,
            Pdf417 = 0x0A,
            /// <summary>
            /// A separate value from Code39 (4). The two differ only in letter case.
            /// </summary>
            CODE39 = 0x45,
            Code93 = 0x48,
            Code128
        }

        /// <summary>
        /// Тип состояния денежного ящика
        /// </summary>
        public enum DrawerStatus : int
        {
            Closed,
            Opened
        }

        /// <summary>
        /// Код типа отчета
        /// </summary>
        public enum ReportType : int
        {
            Short,
            Full
        }

        /// <summary>
        /// Тип состояния ошибки ЭКЛЗ
        /// </summary>
        [Flags]
        public enum FatalStateStatus : Byte
        {
            /// <summary>
            /// Each member is a single bit, so several may combine.
            /// </summary>
            WrongNvrCrc = 0x01,
            WrongConfigCrc = 0x02,
            FiscalMemoryError = 0x04,
            WrongFiscalMemoryCrc = 0x08,
            WriteFiscalMemoryError = 0x10,
            FiscalModuleNotAuthtorized = 0x20,
            EklzFatalError = 0x40,
            TotalsDiffer = 0x80
        }

        /// <summary>
        /// Тип очистки ленты
        /// </summary>
        public enum CutType : int
        {
            /// <summary>
            /// Полная
            /// </summary>
            Cut,

            /// <summary>
            /// Отключена
            /// </summary>
            Off
        }

        /// <summary>
        /// Типы оплат
        /// </summary>
        public enum PayType : int
        {
            /// <summary>
            /// The ordinals 0 to 4 match the order of the PayType* strings.
            /// </summary>
            Cash,
            Emoney,
            Advance,
            Credit,
            Other
        }

        /// <summary>
        /// Типы скоростей COM-порта
        /// </summary>
        public enum SerialPortSpeedCode : int
        {
            /// <summary>
            /// The ordinals 0 to 5 are sent, not the baud rates.
            /// </summary>
            _4800,
            _9600,
            _19200,
            _38400,
            _57600,
            _115200
        }

        /// <summary>
        /// Режим положения чека
        /// </summary>
        public enum EjectionMode : int
        {
            /// <summary>
            /// Захватить в отсек
            /// </summary>
            Capture,

            /// <summary>
            /// Вытолкнуть из отсека
            /// </summary>
            Ejection,

            /// <summary>
            /// Ordinals 2 and 3, between Ejection and SkipThrough.
            /// </summary>
            Loop_Capture,
            Loop_Ejection,

            /// <summary>
            /// Режим прокрутки
            /// </summary>
            SkipThrough
        }

        /// <summary>
        /// Bits can be combined into one attribute byte.
        /// </summary>
        [Flags]
        public enum TextAttributes : Byte
        {
            /// <summary>
            /// Нормальная широта
            /// </summary>
            Normal = 0x01,

            /// <summary>
            /// Не используется? 
            /// </summary>
            UnusedParam1 = 0x02,

            /// <summary>
            /// Не используется?
            /// </summary>
            UnusedParam2 = 0x04,

            /// <summary>
            /// Жирный шрифт
            /// </summary>
            Bold = 0x08,

            /// <summary>
            /// Высокий шрифт
            /// </summary>
            DoubleHeight = 0x10,

            /// <summary>
            /// Широкий шрифт 
            /// </summary>
            DoubleWidth = 0x20,

            /// <summary>
            /// Мелкий шрифт
            /// </summary>
            Small = 0x40,

            /// <summary>
            /// Подчеркнутый, доступно только для принтера PP-350
            /// </summary>
            Underscore = 0x80
        }

        /// <summary>
        /// Счетчики за смену
        /// </summary>
        public enum QueryDayCountersNum : int
        {
            /// <summary>
            /// Количество напечатанных документов ФН за смену
            /// </summary>
            CurrentDayNum = 1,

            /// <summary>
            /// Номер следующего документа
            /// </summary>
            NextDocNum,

            /// <summary>
            /// Общая сумма продаж
            /// </summary>
            SaleTotal,

            /// <summary>
            /// Общая сумма возвратов продаж
            /// </summary>
            SaleRefundTotal,

            /// <summary>
            /// Количество документов
            /// </summary>
            DocCount,

            /// <summary>
            /// Общая сумма продаж
            /// </summary>
            DocTotal,

            /// <summary>
            /// Сумма НДС продаж
            /// </summary>
            SaleTaxTotal,

            /// <summary>
            /// Сумма НДС возвратов продаж
            /// </summary>
            SaleRefundTaxTotal,

            /// <summary>
            /// Общая сумма покупок
            /// </summary>
            BuyTotal,

            /// <summary>
            /// Общая сумма возвратов покупок
            /// </summary>
            BuyRefundTotal,

            /// <summary>
            /// Сумма НДС покупок
            /// </summary>
            BuyTaxTotal,

            /// <summary>
            /// Сумма НДС возвратов покупок
            /// </summary>
            BuyRefundTaxTotal,

            /// <summary>
            /// Накопительные итоги за смену
            /// </summary>
            GrossTotals
        } ;

        /// <summary>
        /// Счетчики за день
        /// </summary>
        public enum FnCountersTypeNum : int
        {
            /// <summary>
            /// Общие счетчики
            /// </summary>
            Common,

            /// <summary>
            /// Счетчики за текущую смену
            /// </summary>
            ByCurrentDay
        } ;

        /// <summary>
        /// Тип операции
        /// </summary>
        public enum FnOperationTypeNum : int
        {
            /// <summary>
            /// Starts at 1; BuyRefund is 4.
            /// </summary>
            Sell = 1,
            SellRefund,
            Buy,
            BuyRefund
        }

        /// <summary>
        /// Счетчики ФН
        /// </summary>
        public enum FnQueryCountersNum : int
        {
            /// <summary>
            /// Starts at 1; SaleRefundTotal is 4.
            /// </summary>
            CurrentDayNum = 1,
            NextDocNum,
            SaleTotal,
            SaleRefundTotal
        }

        /// <summary>
        /// Starts at 1; LastClosedDocCounters is 2.
        /// </summary>
        public enum QueryDocCountersNum : int
        {
            /// <summary>
            /// Счетчики в открытом документе
            /// </summary>
            CurrentDocCounters = 0x0001,

            /// <summary>
            /// Счетчики последнего открытого документ в текущей смене
            /// </summary>
            LastClosedDocCounters
        }

        /// <summary>
        /// Информация о состоянии
        /// </summary>
        public enum QueryInfoNum : int
        {
            /// <summary>
            /// Серийный номер ККТ
            /// </summary>
            SerialNum = 0x0001,

            /// <summary>
            /// Идентификационный номер ККТ
            /// </summary>
            Id,

            /// <summary>
            /// ИНН организации,
            /// считываемый из памяти ККТ
            /// </summary>
            Inn,

            /// <summary>
            /// Регистрационный номер, 
            /// считываемый из памяти ККТ
            /// </summary>
            RegNum,

            /// <summary>
            /// Дата и время выдачи последнего ФД по ККТ, формат YYMMDDhhmm
            /// </summary>
            LastFiscalDateTime,

            /// <summary>
            /// Дата и время фискализации, формат YYMMDDhhmm
            /// </summary>
            FiscalizeDateTime,

            /// <summary>
            /// Сумма в денежном ящике
            /// </summary>
            DrawerCash,

            /// <summary>
            /// Номер следующего документа
            /// </summary>
            NextDocNum,

            /// <summary>
            /// Номер подневного итога по счетчику смен
            /// </summary>
            FiscalizeDayNum,

            /// <summary>
            /// Следующий по порядку номер X-отчета
            /// </summary>
            NextXReportNum,

            /// <summary>
            /// Наращиваемый счетчик числа операций начиная с первой записи за последний подневной итог
            /// </summary>
            CurrentOperationCounter,

            /// <summary>
            /// Общий итог
            /// </summary>
            Gross,

            /// <summary>
            /// Вывод ошибки ФН
            /// </summary>
            FnErrors,

            /// <summary>
            /// Код версии ФФД ККТ. Пустая строка если данный параметр недоступен
            /// </summary>
            FfdKktVersionCode,

            /// <summary>
            /// Тип ККТ
            /// </summary>
            KktModel,

            /// <summary>
            /// Код версии ФФД ФН. Пустая строка если данный параметр недоступен
            /// </summary>
            FfdFnVersionCode,

            /// <summary>
            /// Дата обновления ПО 
            /// </summary>
            AppVersionBuildDate,

            /// <summary>
            /// Модель принтера
            /// </summary>
            PrinterModel,

            /// <summary>
            /// Количество свободона ФН
            /// </summary>
            FnFreeMemoryCapacity
        }

        /// <summary>
        /// Требуемая информация по ЭКЛЗ
        /// </summary>
        public enum EklzQueryInfoNum : int
        {
            /// <summary>
            /// Explicit values; 0x05 to 0x09 are not used.
            /// </summary>
            RegNum = 0x01,
            Status = 0x02,
            LastKpkNum = 0x03,
            ActivationDateTime = 0x04,
            QueryDataByKpk = 0x0A,
            QueryDataByDay = 0x0B,
            QuerySjournalByDay = 0x0C,
            ReadDataStr = 0x0D
        }

        /// <summary>
        /// Encoded like CmdCode as two ASCII characters in machine byte order; Success is the wire
        /// bytes 0x30 0x30.
        /// </summary>
        public enum ErrorCode : ushort
        {
            /// <summary>
            /// Успешное выполнение команды
            /// </summary>
            Success     = 0x3030,

            /// <summary>
            /// Команда недопустима в данном режиме
            /// </summary>
            DenyByStatus = 0x3130,

            /// <summary>
            /// Запрошенные данные еще не готовы
            /// </summary>
            WrongNum = 0x3230,

            /// <summary>
            /// Неверный формат или параметр команды
            /// </summary>
            WrongFormatOrParam = 0x3330,

            /// <summary>
            /// Буфер последнего фискального документа не обработан драйвером
            /// </summary>
            WrongBufferLastFiscalDoc = 0x3430,

            /// <summary>
            /// Выполнение команды противоречит настройками режимам ККТ
            /// </summary>
            DenyBySettings = 0x3530,

            /// <summary>
            /// Неверный пароль оператора
            /// </summary>
            WrongPassword = 0x3630,

            /// <summary>
            /// Ошибка памяти программ ККТ
            /// </summary>
            WrongCrc = 0x3730,

            /// <summary>
            /// Конец бумаги
            /// </summary>
            PaperEnd = 0x3830,

            /// <summary>
            /// ККТ не готово (устанавливается при любой ошибке печатающего устройства). 
            /// Выполнить Запрос состояние принтера (КОМ 2816)для определения и устранения причины
            /// </summary>
            DeviceNotReady = 0x3930,

            /// <summary>
            /// Требуется закрытие смены - 240 часов
            /// </summary>
            DayEndRequired = 0x4130,

            /// <summary>
            /// Закрытие смены не требуется, рекомендуется напечатать Z-отчет
            /// </summary>
            BigTimeDiff = 0x4230,

            /// <summary>
            /// Дата и время меньше даты печати последнего фискального документа, нужно корректировать на нужное время
            /// </summary>
            InputDateLess = 0x4330,

            /// <summary>
            /// Неверный пароль Налогового Инспектора
            /// </summary>
            WrongFmPassword = 0x4430,

            /// <summary>
            /// Незначительная ошибка
            /// </summary>
            NegativeResult = 0x4530,

            /// <summary>
            /// На ФН закончился срок действия
            /// </summary>
            NeedDayClose = 0x4630,

            /// <summary>
            /// Фатальная ошибка ККТ. Только для чтения командой 2816 состояния принтера ККТ.
            /// При этом блокируется принтер ККТ
            /// </summary>
            FatalError = 0x3032,

            /// <summary>
            /// Недостаточно места в накопителе ФН
            /// </summary>
            FmNoFreePlace = 0x3132,

            /// <summary>
            /// Both bytes are 0x46.
            /// </summary>
            Unknown = 0x4646
        }
    }
}
