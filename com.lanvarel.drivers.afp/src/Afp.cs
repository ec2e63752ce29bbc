using System;
using Microsoft.SPOT;
using com.lanvarel.netmf;

namespace com.lanvarel.drivers.afp
{
    public class Afp
    {
        #region Enums

        /// <summary>
        /// Перечисление доступных скоростей последовательного порта.
        /// </summary>
        public enum SerialPortSpeedCode
        {
            _4800 = 0,
            _9600 = 1,
            _19200 = 2,
            _38400 = 3,
            _57600 = 4,
            _115200 = 5
        };

        /// <summary>
        /// Перечисление формата печати, на фискальном регистраторе.
        /// </summary>
        public enum DeviceType
        {
            Flash = 0,
        }

        /// <summary>
        /// Перечисоение типов коррекции скидки или напенки.
        /// </summary>
        public enum AdjType
        {
            Percent = 0,
            Sum = 1
        };

        /// <summary>
        /// Перечисление кодов команд.
        /// </summary>
        public enum CmdCode : ushort
        {
            /// <summary>
            /// Each command code packs two ASCII characters into a ushort, the first in the high
            /// byte; QueryStatusFlags is '0','0' = 0x3030 and PrintXReport is '0','2' = 0x3032.
            /// </summary>
            QueryStatusFlags = (ushort)('0' << 8) | '0',
            QueryDayCounters = (ushort)('1' << 8) | '0',
            QueryInfo = (ushort)('2' << 8) | '0',
            QueryDocInfo = (ushort)('3' << 8) | '0',
            QueryPrinterStatus = (ushort)('4' << 8) | '0',
            QueryStatusFlags2 = (ushort)('5' << 8) | '0',
            WorkBegin = (ushort)('0' << 8) | '1',
            ReadOptionsTable = (ushort)('1' << 8) | '1',
            WriteOptionsTable = (ushort)('2' << 8) | '1',
            ReadDateTime = (ushort)('3' << 8) | '1',
            WriteDateTime = (ushort)('4' << 8) | '1',
            PrintRasterGraphic = (ushort)('5' << 8) | '1',
            DeleteLogo = (ushort)('6' << 8) | '1',
            UploadLogo = (ushort)('7' << 8) | '1',
            SetLogo = (ushort)('8' << 8) | '1',
            PrintXReport = (ushort)('0' << 8) | '2',
            PrintZReport = (ushort)('1' << 8) | '2',
            OpenDoc = (ushort)('0' << 8) | '3',
            CloseDoc = (ushort)('1' << 8) | '3',
            NullDoc = (ushort)('2' << 8) | '3',
            DelayDoc = (ushort)('3' << 8) | '3',
            SetCommodityItemOptionalParams = (ushort)('6' << 8) | '3',
            SetCommodityItemParams = (ushort)('7' << 8) | '3',
            PrintAdditionalText = (ushort)('8' << 8) | '3',
            AddCommodityItemExtCalc = (ushort)('9' << 8) | '3',
            PrintText = (ushort)('0' << 8) | '4',
            PrintBarCode = (ushort)('1' << 8) | '4',
            AddCommodityItem = (ushort)('2' << 8) | '4',
            StornoItem = (ushort)('3' << 8) | '4',
            SubTotal = (ushort)('4' << 8) | '4',
            Discount = (ushort)('5' << 8) | '4',
            Markup = (ushort)('6' << 8) | '4',
            Payment = (ushort)('7' << 8) | '4',
            PayInOut = (ushort)('8' << 8) | '4',
            PaymentExtCalc = (ushort)('9' << 8) | '4',
            RegisterSumBySection = (ushort)('0' << 8) | '5',
            RegisterSumByTax = (ushort)('1' << 8) | '5',
            CheckDocSum = (ushort)('2' << 8) | '5',
            OpenDocCopy = (ushort)('3' << 8) | '5',
            OpenDay = (ushort)('4' << 8) | '5',
            PrintQrCode = (ushort)('5' << 8) | '5',
            StornoDiscount = (ushort)('6' << 8) | '5',
            StornoMarkup = (ushort)('7' << 8) | '5',
            Fiscalize = (ushort)('0' << 8) | '6',
            PrintFmReportByDays = (ushort)('1' << 8) | '6',
            PrintFmReportByDates = (ushort)('2' << 8) | '6',
            FmEmergencyClosing = (ushort)('3' << 8) | '6',
            EklzActivate = (ushort)('0' << 8) | '7',
            EklzAClose = (ushort)('1' << 8) | '7',
            EklzPrintSjournal = (ushort)('2' << 8) | '7',
            EklzPrintDoc = (ushort)('3' << 8) | '7',
            EklzPrintReportByDays = (ushort)('4' << 8) | '7',
            EklzPrintReportByDates = (ushort)('5' << 8) | '7',
            EklzPrintAresult = (ushort)('6' << 8) | '7',
            EklzPrintReportByDay = (ushort)('7' << 8) | '7',
            EklzQueryInfo = (ushort)('8' << 8) | '7',
            OpenDrawer = (ushort)('0' << 8) | '8',
            QueryDrawerStatus = (ushort)('1' << 8) | '8',
            DisplayText = (ushort)('2' << 8) | '8',
            Authorization = (ushort)('0' << 8) | '9',
            ReadFmBlock = (ushort)('1' << 8) | '9',
            ReadFmSoftware = (ushort)('2' << 8) | '9',
            SetSpeed = (ushort)('3' << 8) | '9',
            CrashSystemClosing = (ushort)('0' << 8) | 'A',
            PrintLastZReportCopy = (ushort)('1' << 8) | 'A',
            TechReset = (ushort)('2' << 8) | 'A',
            QueryDataDump = (ushort)('3' << 8) | 'A',
            ReadDataDump = (ushort)('4' << 8) | 'A',
            FmResetState = (ushort)('5' << 8) | 'A',
            FmSetClone = (ushort)('6' << 8) | 'A',
            PingOfd = (ushort)('7' << 8) | 'A',
            SetLoggerVerbosity = (ushort)('8' << 8) | 'A',
            FnQueryState = (ushort)('0' << 8) | 'B',
            FnQueryDayState = (ushort)('1' << 8) | 'B',
            FnQueryOfdState = (ushort)('2' << 8) | 'B',
            FnRegister = (ushort)('3' << 8) | 'B',
            FnReRegister = (ushort)('4' << 8) | 'B',
            FnCloseFiscalMode = (ushort)('5' << 8) | 'B',
            FnRegistrationParams = (ushort)('6' << 8) | 'B',
            FnResetState = (ushort)('7' << 8) | 'B',
            FnClientAddress = (ushort)('8' << 8) | 'B',
            FnCorrectionReceipt = (ushort)('9' << 8) | 'B',
            FnCalculationsReport = (ushort)('A' << 8) | 'B',
            FnQueryDocFromArchive = (ushort)('B' << 8) | 'B',
            FnQueryOfdReceiptFromArchive = (ushort)('C' << 8) | 'B',
            FnSetTlvTagAttribute = (ushort)('D' << 8) | 'B',
            FnPrintDocFromArchive = (ushort)('E' << 8) | 'B',
            FnSetTaxationSystem = (ushort)('F' << 8) | 'B',
            FnSetPaymentAgent = (ushort)('0' << 8) | 'C',
            FnQueryLastFiscalDocParams = (ushort)('1' << 8) | 'C',
            FnPrintControlTape = (ushort)('2' << 8) | 'C',
            SetTaxesBySum = (ushort)('3' << 8) | 'C',
            FnQueryDocTlvFromArchive = (ushort)('4' << 8) | 'C',
            FnQueryCounters = (ushort)('5' << 8) | 'C',
            FnQueryPayTypeCounters = (ushort)('6' << 8) | 'C',
            FnQueryRegParamFromArchive = (ushort)('7' << 8) | 'C',
            FnSetCommodityCode = (ushort)('8' << 8) | 'C',
            FnQueryDocTlvFromArchiveByString = (ushort)('9' << 8) | 'C',
            FnRegistrationParams_1_1 = (ushort)('A' << 8) | 'C',
            FnAddCorrectionItem = (ushort)('B' << 8) | 'C',
            TestMarkFn = (ushort)('C' << 8) | 'C',
            TestMarkOism = (ushort)('D' << 8) | 'C',
            TestMarkSave = (ushort)('E' << 8) | 'C',
            TestMarkOismResult = (ushort)('F' << 8) | 'C',
            FnSetSTLVTagAttribute = (ushort)('0' << 8) | 'D',
            TestMarkClearAll = (ushort)('1' << 8) | 'D',
            FnQueryOismState = (ushort)('2' << 8) | 'D',
            NotificationExport = (ushort)('4' << 8) | 'D',
        };

        /// <summary>
        /// Перечисление коды ошибок.
        /// </summary>
        public enum ErrorCode : ushort
        {
            /// <summary> Команда успешно выполнена. </summary>
            Success = (ushort)('0' << 8) | '0',
            /// <summary> Действие запрещено в текущем статусе </summary>
            DenyByStatus = (ushort)('1' << 8) | '0',
            /// <summary> Недопустимый номер </summary>
            WrongNum = (ushort)('2' << 8) | '0',
            /// <summary> Неверный формат или параметр </summary>
            WrongFormatOrParam = (ushort)('3' << 8) | '0',
            /// <summary> Нет отчета гашения в выделенном для этого буфере </summary>
            WrongBufferLastFiscalDoc = (ushort)('4' << 8) | '0',
            /// <summary> Действие запрещено настройками </summary>
            DenyBySettings = (ushort)('5' << 8) | '0',
            /// <summary> Неверный пароль </summary>
            WrongPassword = (ushort)('6' << 8) | '0',
            /// <summary> Неверная контрольная сумма блока профилактических данных </summary>
            WrongCrc = (ushort)('7' << 8) | '0',
            /// <summary> В принтере закончилась бумага </summary>
            PaperEnd = (ushort)('8' << 8) | '0',
            /// <summary> Устройство не готово к печати, истечение времени ожидания перехода в
            /// initial wait или idle bumped </summary>
            DeviceNotReady = (ushort)('9' << 8) | '0',
            /// <summary> Требуется провести гашение </summary>
            DayEndRequired = (ushort)('A' << 8) | '0',
            /// <summary> Расхождение с датой/временем в ФП более чем за 5 минут </summary>
            BigTimeDiff = (ushort)('B' << 8) | '0',
            /// <summary> Вводимая дата меньше, чем дата последней записи в ФП </summary>
            InputDateLess = (ushort)('C' << 8) | '0',
            /// <summary> Неверный пароль доступа к команде фискальной памяти </summary>
            WrongFmPassword = (ushort)('D' << 8) | '0',
            /// <summary> Отрицательный артикул документа </summary>
            NegativeResult = (ushort)('E' << 8) | '0',
            /// <summary> Необходимо сбросить состояние фискальной памяти </summary>
            NeedDayClose = (ushort)('F' << 8) | '0',

            /// <summary>  При выполнении действия произошла фатальная ошибка, требуется "прозвоночный ремонт" </summary>
            FatalError = (ushort)('0' << 8) | '2',
            /// <summary> Нет свободного места в ФП под запись </summary>
            FmNoFreePlace = (ushort)('1' << 8) | '2',
            /// <summary> Неопознанная ошибка </summary>
            Unknown = (ushort)('F' << 8) | 'F',

            /// <summary> Ответ доставлен, ошибки нет (= Success). </summary>
            Delivered = Success,
            /// <summary> Обмена еще не было. </summary>
            NoError = 0,
            /// <summary> Исключение при обмене с устройством (= Unknown). </summary>
            ExceptionalError = Unknown,
            /// <summary> Обмен не удался (= Unknown). </summary>
            UnknownError = Unknown
        };

        /// <summary>
        /// Перечисление текущего статуса ЦУ.
        /// </summary>
        [Flags]
        public enum FatalStateStatus : byte
        {
            /// <summary> Ошибка контрольной суммы NVR </summary>
            WrongNvrCrc = 1 << 0,
            /// <summary> Ошибка контрольной суммы данных конфигурации </summary>
            WrongConfigCrc = 1 << 1,
            /// <summary> Ошибка ФП </summary>
            FiscalMemoryError = 1 << 2,
            /// <summary> Ошибка контрольной суммы ФП </summary>
            WrongFiscalMemoryCrc = 1 << 3,
            /// <summary> Ошибка записи в память ФП </summary>
            WriteFiscalMemoryError = 1 << 4,
            /// <summary> Функции ФП не доступны </summary>
            FiscalModuleNotAuthtorized = 1 << 5,
            /// <summary> Обнаружена фатальная ошибка ЕКЛЗ </summary>
            EklzFatalError = 1 << 6,
            /// <summary> Итоги в ЕКЛЗ не соответствуют итогам в ОЗУ </summary>
            TotalsDiffer = 1 << 7,
        };

        /// <summary>
        /// Перечисление текущих флагов статуса.
        /// </summary>
        [Flags]
        public enum CurrentFlagsStatus2 : int
        {
            /// <summary> Команда WorkBegin выполнялась с ошибкой </summary>
            WorkBeginError = 1 << 0,
            /// <summary> Принтер находится в нефискальном режиме </summary>
            UnfiscalMode = 1 << 1,
            /// <summary> День не закрыт </summary>
            DayOpened = 1 << 2,
            /// <summary> Открыты более чем сутки </summary>
            DayOpened24H = 1 << 3,
            /// <summary> Фискальный накопитель подключен, ключ введен верно </summary>
            FnConnected = 1 << 4,
            /// <summary> Архив ФН закрыт для 24ч </summary>
            FnArchiveClosed = 1 << 5
        };

        /// <summary>
        /// Перечисление состояний дкумента.
        /// </summary>
        [Flags]
        public enum DocState : byte
        {
            /// <summary> Документ закрыт. </summary>
            Closed = 0,
            /// <summary> Ввод позиций. </summary>
            InputItem = 1 << 0,
            /// <summary> Ввод платежей. </summary>
            InputPayment = (1 << 0) | (1 << 1),
            /// <summary> Расчет завершен, документ будет закрыт. </summary>
            CalculationFinished = 1 << 2,
        };

        /// <summary>
        /// Перечисление статусов денежного ящика.
        /// </summary>
        public enum DrawerStatus
        {
            Closed = 0,
            Opened = 1
        };

        /// <summary>
        /// Перечисление типов документа.
        /// </summary>
        public enum DocType
        {
            Closed = 0,
            Service = 1,
            Sale = 2,
            SaleRefund = 3,
            PayIn = 4,
            PayOut = 5,
            Buy = 6,
            BuyRefund = 7,
            CorrectionReceipt = 8,
            FfdCorrection = CorrectionReceipt,
            SaleCorrection = 9,
            BuyCorrection = 10,
            SaleRefundCorrection = 11,
            BuyRefundCorrection = 12,
        };

        /// <summary>
        /// Перечисление режимов выброса документа.
        /// </summary>
        public enum EjectionMode
        {
            Capture = 0,
            Ejection = 1,
            Loop_Capture = 2,
            Loop_Ejection = 3,
            SkipThrough = 4,
        };

        /// <summary>
        /// Перечисление NUMберов для запроса информации из ЕКЛЗ.
        /// </summary>
        public enum EklzQueryInfoNum
        {
            RegNum = 1,
            Status = 2,
            LastKpkNum = 3,
            ActivationDateTime = 4,
            QueryDataByKpk = 10,
            QueryDataByDay = 11,
            QuerySjournalByDay = 12,
            ReadDataStr = 13,
        };

        /// <summary>
        /// Перечисление состояний печати.
        /// </summary>
        [Flags]
        public enum PrinterStatus : byte
        {
            /// <summary> Печатающее устройство не готово </summary>
            NotReady = 1 << 0,
            /// <summary> Нет бумаги </summary>
            NoPaper = 1 << 1,
            /// <summary> Крышка принтера открыта </summary>
            CoverOpened = 1 << 2,
            /// <summary> Ошибка отрезчика </summary>
            CutterError = 1 << 3,
            /// <summary> Бумага на исходе </summary>
            PaperNearEnd = 1 << 4,
            /// <summary> Обрыв связи с печатающим устройством </summary>
            NoConnection = 1 << 7
        };

        /// <summary>
        /// Перечисление NUMберов для запроса информации за текущий день.
        /// </summary>
        public enum QueryDayCountersNum
        {
            CurrentDayNum = 1,
            NextDocNum = 2,
            SaleTotal = 3,
            SaleRefundTotal = 4,
            DocCount = 5,
            DocTotal = 6,
            SaleTaxTotal = 7,
            SaleRefundTaxTotal = 8,
            BuyTotal = 9,
            BuyRefundTotal = 10,
            BuyTaxTotal = 11,
            BuyRefundTaxTotal = 12,
            GrossTotals = 13,
        };

        /// <summary>
        /// Перечисление NUMберов для запроса информации из ФН за текущий день.
        /// </summary>
        public enum FnQueryCountersNum
        {
            CurrentDayNum = 1,
            NextDocNum = 2,
            SaleTotal = 3,
            SaleRefundTotal = 4,
        };

        /// <summary>
        /// Перечисление типов счетчиков ФН.
        /// </summary>
        public enum FnCountersTypeNum
        {
            Common = 0,
            ByCurrentDay = 1
        };

        /// <summary>
        /// Перечисление типов операций ФН.
        /// </summary>
        public enum FnOperationTypeNum
        {
            Sell = 1,
            SellRefund = 2,
            Buy = 3,
            BuyRefund = 4,
        };

        /// <summary>
        /// Перечисление NUMберов для запроса информации о принтере.
        /// </summary>
        public enum QueryInfoNum
        {
            SerialNum = 1,
            Id = 2,
            Inn = 3,
            RegNum = 4,
            LastFiscalDateTime = 5,
            FiscalizeDateTime = 6,
            DrawerCash = 7,
            NextDocNum = 8,
            FiscalizeDayNum = 9,
            NextXReportNum = 10,
            CurrentOperationCounter = 11,
            Gross = 12,
            FnErrors = 13,
            FfdKktVersionCode = 14,
            KktModel = 15,
            FfdFnVersionCode = 16,
            AppVersionBuildDate = 17,
            PrinterModel = 18,
            FnFreeMemoryCapacity = 19,
            KktVersion = 20,
            AppVersion = 21,

            KktNumber = SerialNum,
            SoftwareVersion = Id,
            KktTegId = Inn,
            KktRegId = RegNum,
            FiscalizationDate = FiscalizeDateTime,
            FnErrorsDump = FnErrors,
            KktFfdVer = FfdKktVersionCode,
            KktModelName = KktModel,
            FfdVersion = FfdFnVersionCode,
            SoftwareDate = AppVersionBuildDate,
            FnMemoryCapacity = FnFreeMemoryCapacity,
            KktProgVersion = AppVersion,
        };

        public enum ReportType
        {
            Short = 0,
            Full = 1
        };

        /// <summary>
        /// Перечисление NUMберов для запроса информации о документе.
        /// </summary>
        public enum QueryDocCountersNum
        {
            /// <summary> Для текущего документа </summary>
            CurrentDocCounters = 1,
            /// <summary> Для последнего закрытого документа. </summary>
            LastClosedDocCounters = 2
        };

        /// <summary>
        /// Перечисление типов оплаты.
        /// </summary>
        public enum PayType
        {
            /// <summary> Наличными </summary>
            Cash = 0,
            /// <summary> Электронными </summary>
            Emoney = 1,
            /// <summary> Предварительная оплата (аванс) </summary>
            Advance = 2,
            /// <summary> Последующая оплата (кредит) </summary>
            Credit = 3,
            /// <summary> Иная форма оплаты (встречное предоставление) </summary>
            Other = 4,

            ElectronicMoney = Emoney,
            Prepayment = Advance,
            Exchange = Other
        };

        /// <summary>
        /// Перечисление типов отрезчика.
        /// </summary>
        public enum CutType
        {
            /// <summary> Полная </summary>
            Cut = 0,
            /// <summary> Полная с отрезом ленты для отрыва </summary>
            Off = 1,
        };

        /// <summary>
        /// Перечисление кода печати штрихкодов.
        /// </summary>
        public enum BarcodeType
        {
            /// <summary> UPC-A </summary>
            UpcA = 0x00,
            /// <summary> UPC-E </summary>
            UpcE = 0x01,
            /// <summary> EAN13 </summary>
            Ean13 = 0x02,
            /// <summary> EAN8 </summary>
            Ean8 = 0x03,
            /// <summary> Code39 </summary>
            Code39 = 0x04,
            /// <summary> Interleaved 2 of 5 </summary>
            Itf = 0x05,
            /// <summary> Codabar </summary>
            Codabar = 0x06,
            /// <summary> Pdf-417 </summary>
            Pdf417 = 0x0A,
            /// <summary> Code39 </summary>
            CODE39 = 0x45,
            /// <summary> Code93 </summary>
            Code93 = 0x48,
            /// <summary> Code128 </summary>
            Code128 = 0x49
        };

        /// <summary>
        /// Перечисление атрибутов текста.
        /// </summary>
        [Flags]
        public enum TextAttributes : byte
        {
            Normal = 1 << 0,
            UnusedParam1 = 1 << 1,
            UnusedParam2 = 1 << 2,
            Bold = 1 << 3,
            DoubleHeight = 1 << 4,
            DoubleWidth = 1 << 5,
            Small = 1 << 6,
            Underscore = 1 << 7
        };
        /// <summary>
        /// Состояние ФН (значения com.lanvarel.fn7.FNState).
        /// </summary>
        public enum FnStatus : byte
        {
            Config = 0,
            ReadyToFiscal = 1,
            Active = 3,
            InPostfiscalMode = 7,
            Closed = 15
        };

        /// <summary>
        /// Тип фискального документа в архиве ФН (значения com.lanvarel.fn7.DocType).
        /// </summary>
        public enum DocCode : byte
        {
            Registration = 0x01,
            OpenDay = 0x02,
            Receipt = 0x03,
            Bso = 0x04,
            ZReport = 0x05,
            CloseFn = 0x06,
            ReReg = 0x0B,
            Calculation = 0x15,
            CorrectionReceipt = 0x1F,
            CorrectionBso = 0x29
        };

        /// <summary>
        /// Текущий документ ФН (значения com.lanvarel.fn7.CurrentDoc).
        /// </summary>
        public enum FnCurrentDoc : byte
        {
            No = 0x00,
            Registration = 0x01,
            OpenDay = 0x02,
            Receipt = 0x04,
            CloseDay = 0x08,
            CloseFn = 0x10,
            Bso = 0x11,
            ReReg = 0x12,
            ReregClaim = 0x13,
            CorrectionReceipt = 0x14,
            CorrectionBso = 0x15,
            Calculation = 0x17
        };

        /// <summary>
        /// Причина перерегистрации, ФФД 1.0 (значения com.lanvarel.fn7.ReRegistrationReason).
        /// </summary>
        public enum KkmregCode : uint
        {
            FiscalStorageReplased = 1,
            OfdChanged = 2,
            OrganisationParamsChanged = 3,
            RegistrationParamsChanged = 4
        };

        /// <summary>
        /// Коды причин изменения сведений о ККТ, ФФД 1.05 и выше (биты com.lanvarel.fn7.RegParamsChangeCode).
        /// </summary>
        [Flags]
        public enum KkmreregCode : uint
        {
            FnReplacement = 0x00000001,
            OfdChanged = 0x00000002,
            UserChanged = 0x00000004,
            AddrChanged = 0x00000008,
            FromAutonomous = 0x00000010,
            ToAutonomous = 0x00000020,
            EcrProgramVersionChanged = 0x00000040,
            TaxModeChanged = 0x00000080,
            PosChanged = 0x00000100,
            FromAuto = 0x00000200,
            ToAuto = 0x00000400,
            ToBso = 0x00000800,
            FromBso = 0x00001000,
            FromInternet = 0x00002000,
            ToInternet = 0x00004000,
            FromAgent = 0x00008000,
            ToAgent = 0x00010000,
            FromGambling = 0x00020000,
            ToGambling = 0x00040000,
            FromLotory = 0x00080000,
            ToLottry = 0x00100000,
            FFDVersionChanged = 0x00200000,
            Other = 0x80000000
        };

        /// <summary>
        /// Режимы работы ККТ при регистрации (биты com.lanvarel.fn7.OperatingMode).
        /// </summary>
        [Flags]
        public enum RegOperationMode : byte
        {
            ModeFlagEncrypt = 0x01,
            ModeFlagOffline = 0x02,
            ModeFlagAutomat = 0x04,
            ModeFlagService = 0x08,
            ModeFlagBso = 0x10,
            ModeFlagInternet = 0x20
        };

        /// <summary>
        /// Системы налогообложения при регистрации (биты com.lanvarel.fn7.TaxCode).
        /// </summary>
        [Flags]
        public enum RegTaxMode : byte
        {
            Osn = 0x01,
            Usn = 0x02,
            UsnExpense = 0x04,
            Envd = 0x08,
            Eshn = 0x10,
            Patent = 0x20
        };

        /// <summary>
        /// Версия ФФД, передаваемая при регистрации и возвращаемая QueryInfoNum.KktFfdVer (1 - 1.0, 2 - 1.05, 3 - 1.1, 4 - 1.2).
        /// </summary>
        public enum FiscalDocVersion
        {
            FFD_1_1 = 3,
            FFD_1_2 = 4
        };

        #endregion

        #region Public fields

        /// <summary> Метод оплаты в документе. </summary>
        public const string PayTypeCash = "НАЛИЧНЫМИ";
        /// <summary> Метод оплаты в документе. </summary>
        public const string PayTypeEmoney = "БЕЗНАЛИЧНЫМИ";
        /// <summary> Метод оплаты в документе. </summary>
        public const string PayTypeAdvance = "ПРЕДВАРИТЕЛЬНАЯ ОПЛАТА (АВАНС)";
        /// <summary> Метод оплаты в документе. </summary>
        public const string PayTypeCredit = "ПОСЛЕДУЮЩАЯ ОПЛАТА (КРЕДИТ)";
        /// <summary> Метод оплаты в документе. </summary>
        public const string PayTypeOther = "ИНАЯ ФОРМА ОПЛАТЫ";

        /// <summary> Кол-во доступных типов налоговых ставок. </summary>
        public const int TaxRateCount = 6;
        /// <summary> Кодовая страница принтера. </summary>
        public const int CodePage = 866;
        /// <summary> 2-ох значный №ер оператора по умолчанию. </summary>
        public const string DefaultUserCode = "01";

        /// <summary> Смещение года(год = (2000 + смещение ) + значение) </summary>
        public const int YearOffset = 2000;

        /// <summary> Максимальная длина NUMбера аппарата. </summary>
        public const int MaxSerialNumLength = 0x0C;
        /// <summary>  Максимальная длина пароля. </summary>
        public const int MaxPswLength = 0x0A;
        /// <summary> Максимальная длина номера налогов. </summary>
        public const int MaxTaxNum = 0x07;
        /// <summary> Длина регистрационного номера. </summary>
        public const int RegNumLength = 0x0C;
        /// <summary> Максимальная длина регистрационного номера c "Д" в начале. </summary>
        public const int MaxRegNumOfdLength = 0x14;
        /// <summary> Максимальная длина vending-номера. </summary>
        public const int MaxVendingNumLength = 0x14;
        /// <summary> Длина ИНН. </summary>
        public const int InnLength = 0x0C;
        /// <summary> Минимальная длина пароля Z-отчета. </summary>
        public const int MinTaxOfficerPswLength = 0x01;
        /// <summary> Максимальная длина пароля Z-отчета. </summary>
        public const int MaxTaxOfficerPswLength = 0x0A;

        /// <summary> Максимальное кол-во колонтитулов в начале документа </summary>
        public const int MaxHeadersCount = 4;
        /// <summary> Максимальное кол-во колонтитулов в конце документа </summary>
        public const int MaxTrailersCount = 5;

        #endregion

        public static DateTime StrToDateTime(string date, string time)
        {
            // Both strings must be exactly six characters, DDMMYY and hhmmss; any other length,
            // including empty, is rejected before Substring can run out of range.
            if (date.Length != 6 || time.Length != 6)
            {
                throw new AfpException(ErrorCode.WrongFormatOrParam);
            }
            var dayStr = date.Substring(0, 2);
            var monthStr = date.Substring(2, 2);
            var yearStr = date.Substring(4, 2);
            var hourStr = time.Substring(0, 2);
            var minuteStr = time.Substring(2, 2);
            var secondStr = time.Substring(4, 2);
            try
            {
                // The two-digit year is offset from 2000, so "250317" with "143005" gives 17 March
                // 2025 at 14:30:05.
                return new DateTime(Convert.ToInt32(yearStr) + YearOffset, Convert.ToInt32(monthStr),
                                    Convert.ToInt32(dayStr), Convert.ToInt32(hourStr), Convert.ToInt32(minuteStr),
                                    Convert.ToInt32(secondStr));
            }
            catch(Exception)
            {
                throw new AfpException(ErrorCode.WrongFormatOrParam);
            }
        }

        public static string DateToStr(DateTime dateTime)
        {
            // Produces DDMMYY; the year is taken relative to 2000, so 2009 becomes "09".
            return DateTimeToStr(dateTime.Day, dateTime.Month, dateTime.Year - YearOffset);
        }
        public static string TimeToStr(DateTime dateTime)
        {
            return DateTimeToStr(dateTime.Hour, dateTime.Minute, dateTime.Second);
        }

        /// <summary>
        /// Each value is zero-padded to two digits and the three are concatenated, e.g. 5, 3, 9
        /// gives "050309". Values of 100 or more yield three digits, so the result is six
        /// characters only while every value lies in 0..99.
        /// </summary>
        private static string DateTimeToStr(int value1, int value2, int value3)
        {
            string sDt;
            if (value1 < 10)
            {
                sDt = "0" + value1;
            }
            else
            {
                sDt = value1.ToString();
            }
            if (value2 < 10)
            {
                sDt += "0" + value2;
            }
            else
            {
                sDt += value2.ToString();
            }
            if (value3 < 10)
            {
                sDt += "0" + value3;
            }
            else
            {
                sDt += value3.ToString();
            }
            return sDt;
        }

        /// <summary>
        /// Конвертация из hex-значения в цифровой вид.
        /// </summary>
        /// <param name="data"> Hex-значения. </param>
        /// <returns> Цифровой вид. </returns>
        public static byte[] HexToStrHex(int dataCount, byte[] data)
        {
            // Every input byte becomes two ASCII hex characters, so the output is twice dataCount
            // long.
            byte[] result = new byte[dataCount * 2];
            int destPos = 0, maxDataIndex = data.Length;
            for (int i = 0; i < dataCount; i++)
            {
                // The bound is dataCount against the array length, not i; when dataCount exceeds
                // data.Length nothing is copied and the result stays all zero bytes.
                if (dataCount <= maxDataIndex)  
                {
                    Array.Copy(HexToStr(data[i]), 0, result, destPos, 2);
                    destPos += 2;
                }
            }
            return result;
        }

        public static string HexToStr(int dataCount, byte[] data)
        {
            // Each ASCII code is widened straight to a char, so the string holds only the
            // characters 0-9 and A-F.
            var handleInfo = HexToStrHex(dataCount, data);
            var count = handleInfo.Length;
            char[] charArray = new char[count];
            for(int i = 0; i < count; i++)
            { 
                charArray[i] = (char) handleInfo[i]; 
            }
            return new string(charArray); 
        }

        /// <summary>
        /// Конвертация из hex-значения в цифровой вид.
        /// </summary>
        /// <param name="value"> Hex-значение. </param>
        /// <returns> Значение в виде последовательности цифр. </returns>
        public static byte[] HexToStr(byte value)
        {
            // Lookup table of the ASCII digits '0'-'9' followed by uppercase 'A'-'F'.
            byte[] nybbles = { 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46 };
            // High nibble first: 0x3C yields the bytes for "3C".
            return new[] { nybbles[value >> 4], nybbles[value & 0x0F] };
        }

        public static string ByteToStr(byte[] data)
        {
            string result = string.Empty;
            foreach (var info in data)
            {
                // Uppercase, two characters per byte, so an empty array gives an empty string.
                result += StringUtility.Format("{0:X2}", info);
            }
            return result;
        }

        /// <summary>
        /// Accepts both upper and lower case ASCII hex digits; anything else raises an AfpException
        /// with WrongFormatOrParam.
        /// </summary>
        private static byte StrToHex(byte value)
        {
            switch (value)
            {
                case 0x41:
                case 0x61:
                    return 10;
                case 0x42:
                case 0x62:
                    return 11;
                case 0x43:
                case 0x63:
                    return 12;
                case 0x44:
                case 0x64:
                    return 13;
                case 0x45:
                case 0x65:
                    return 14;
                case 0x46:
                case 0x66:
                    return 15;
                case 0x30:
                    return 0;
                case 0x31:
                    return 1;
                case 0x32:
                    return 2;
                case 0x33:
                    return 3;
                case 0x34:
                    return 4;
                case 0x35:
                    return 5;
                case 0x36:
                    return 6;
                case 0x37:
                    return 7;
                case 0x38:
                    return 8;
                case 0x39:
                    return 9;
                default:
                    throw new AfpException(ErrorCode.WrongFormatOrParam);
            }
        }

        public static byte StrToHex(byte[] value)
        {
            // Reads only the first two bytes as high and low nibble, so "3C" gives 0x3C; a shorter
            // array throws an index exception.
            return (byte)(StrToHex(value[0]) << 4 | StrToHex(value[1]));
        }

        /// <summary>
        /// Char To Bin (chars represents hex digits)
        /// </summary>
        /// <returns></returns>
        public static byte Char2Bin(char c)
        {
            // Unlike StrToHex, an invalid character throws ArgumentOutOfRangeException instead of
            // AfpException.
            switch (c)
            {
                case '0':
                    return 0;
                case '1':
                    return 1;
                case '2':
                    return 2;
                case '3':
                    return 3;
                case '4':
                    return 4;
                case '5':
                    return 5;
                case '6':
                    return 6;
                case '7':
                    return 7;
                case '8':
                    return 8;
                case '9':
                    return 9;
                case 'A':
                case 'a':
                    return 10;
                case 'B':
                case 'b':
                    return 11;
                case 'C':
                case 'c':
                    return 12;
                case 'D':
                case 'd':
                    return 13;
                case 'E':
                case 'e':
                    return 14;
                case 'F':
                case 'f':
                    return 15;
                default:
                    throw new ArgumentOutOfRangeException("c");
            }
        }

        /// <summary>
        /// 文字列を変換して配列を戻す
        /// </summary>
        /// <returns>配列</returns>
        public static byte[] HexStrToByteArray(string str)
        {
            // Two characters make one byte, so an odd length cannot be converted; an empty string
            // returns an empty array.
            if (str.Length % 2 != 0)
            {
                throw new Exception("Uneven string length!");
            }
            var buf = new byte[str.Length / 2];
            int j = 0;
            for (int i = 0; i < str.Length; i += 2)
            {
                byte b1 = Char2Bin(str[i]);
                byte b2 = Char2Bin(str[i + 1]);
                // The first character of each pair is the high nibble: "A5" gives 0xA5.
                buf[j] = (byte)((b1 << 4) | b2);
                j++;
            }
            return buf;
        }
    }
}
