using System;

namespace com.lanvarel.drivers.afp.tables
{
    /// <summary>
    /// Options-table field numbers; they are the `row` keys that
    /// AfpTableDataProvider.SetOptionsTableFieldValue switches on. The numbering is the one of
    /// WnjiTableConstants; 88 to 91 are the server fields of the 99-character group.
    /// </summary>
    public sealed class AfpTableConstants
    {
        public enum TableOptionsFieldName
        {
            /// <summary>
            /// The numeric values are the field numbers, and gaps such as 3 or 7 have no member.
            /// Changing a value moves the member to another field.
            /// </summary>
            PrinterParams = 1,
            DocParams = 2,
            CommSettings = 4,
            CalculationSettings = 5,
            PresenterSettings = 6,
            RetractionTimeout = 9,
            HeaderLine = 30,
            TrailerLine = 31,
            OrgName = 60,
            OrgAddress = 61,
            OfdInn = 62,
            ValidateTlv = 63,
            VendingSerial = 65,
            BillingAddress = 66,
            OfdServer1 = 67,
            OfdServer1Port = 68,
            NetBufferSize = 69,
            FnTimer = 70,
            ConnTimer = 71,
            ExtendedAutotest = 72,
            FpCheckService = 73,//Адрес сайта для проверки чеков
            OfdName = 74,//Наименование оператора ОФД
            OwnerContact = 75,//Адрес сайта ФНС
            SenderEmail = 76,//Адрес электронной почты отправителя чека
            CashierInn = 77,//ИНН кассира
            TransferOpPhone = 78,//Телефон оператора перевода
            PayAgentOp = 79,//Операция платежного агента
            PayAgentPhone = 80,//Телефон платежного агента
            CommAgentPhone = 81,//Телефон оператора по приему платежей
            TransferOpName = 82,//Наименование оператора перевода
            TransferOpAddress = 83,//Адрес оператора перевода
            TransferOpInn = 84,//ИНН оператора перевода
            ContractorPhone = 85,//Телефон поставщика
            CharPerLine = 86,
            CustomSpacing = 87,//Межстрочный интервал
            OismServer = 88,
            OismServerPort = 89,
            MasterKeyServer = 90,
            MasterKeyServerPort = 91
        }

        /// <summary>
        /// Members are bit values: 64 is bit 6, so it can be combined with other DocParams bits by
        /// OR.
        /// </summary>
        [Flags]
        public enum DocParamsFlags
        {
            PrintOnCloseDay = 64
        }
    }
}
