/*
 * Names the numbers used by the options table: its table number, field numbers, flag bits packed
 * into some fields, and payment-type signs. The field numbers match the literals switched on in
 * SetOptionsTableFieldValue and used by the provider's read helpers.
 */
using System;

namespace com.lanvarel.drivers.wnji.tables
{
    public sealed class WnjiTableConstants
    {
        /// <summary>
        /// Array index 0 is used for fields that hold a single value.
        /// </summary>
        public const int DefaultArrayIndex = 0;

        public enum TableNum
        {
            /// <summary>
            /// Equals the table index 1 that the provider uses for every option-table read and
            /// write.
            /// </summary>
            OptionsTable = 1
        }

        /// <summary>
        /// The numbering has gaps (7, 8, 12 to 19 and others), and no lengths are attached here;
        /// write limits are kept in the provider's switch.
        /// </summary>
        public enum TableOptionsFieldName
        {
            PrinterParams = 1,
            DocParams = 2,
            Empty = 3,
            CommodityItemSettings = 4,
            ManageCalculations = 5,
            PresenterSettings = 6,
            DocRecoveryTime = 9,
            KkmLogNum = 10,
            AdditionalField = 11,
            ConnectionPassword = 20,
            HeaderLines = 30,
            TrailerLines = 31,
            PayTypes = 32,
            PayTypesSign = 33,
            TaxName = 40,
            TaxPercent = 41,
            TaxGroupName = 42,
            DptName = 50,
            DptGroupName = 51,
            EntryName = 52,
            UserName = 60,
            CalculationAddress = 61,
            OfdTaxId = 62,
            ValidateTLV = 63,
            Empty2 = 64,
            VendingNum = 65,
            PhysicalAddress = 66,
            OfdServerAddress = 67,
            OfdServerPort = 68,
            NetworkBufferSize = 69,
            FnTimeout = 70,
            OfdConnectionTimeout = 71,
            ExtendedAutotest = 72,
            ReceiptCheckUri = 73,//Адрес сайта для проверки чеков
            OfdName = 74,//Наименование оператора ОФД
            FnsServerAddress = 75,//IP-адрес сервера ФНС
            SenderEmail = 76,//Адрес электронной почты отправителя чека
            CashierTaxId = 77,//ИНН кассира
            TransferOperatorTelNum = 78,//Телефон оператора перевода
            PayingAgentOperation = 79,//Операция платежного агента
            PayingAgentTelNum = 80,//Телефон платежного агента
            CommissionAgentTelNum = 81,//Телефон оператора по приему платежей
            TransferOperatorName = 82,//Наименование оператора перевода
            TransferOperatorAddress = 83,//Адрес оператора перевода
            TransferOperatorTaxId = 84,//ИНН оператора перевода
            ContractorTelNum = 85//Телефон поставщика
        }

        /// <summary>
        /// Continues the field numbering at 86. The provider limits CharPerLine to 32..64 and
        /// LineSpacing to 0 or more.
        /// </summary>
        public enum TableOptionsFieldNameExt
        {
            CharPerLine = 86,
            LineSpacing = 87
        }
        
        public enum OptionsTableArrayIndexes
        {
            Null = 0,
            One = 1,
            Three = 3,
            Four = 4,
            Five = 5,
            Fifteen = 15,
            Sixteen = 16
        }

        /// <summary>
        /// Each member is a distinct power of two, so members combine with OR: ControlDrawerCash |
        /// AutoPayOut = 5.
        /// </summary>
        [Flags]
        public enum ManageCalculationsFlags
        {
            ControlDrawerCash = 1,
            PrintGross = 2,
            AutoPayOut = 4
        }

        /// <summary>
        /// There is no member for bit value 1; PrintLogo | PaperWidth = 20.
        /// </summary>
        [Flags]
        public enum PrinterParamsFlags
        {
            CutType = 2,
            PrintLogo = 4,
            PrintCompressedFont = 8,
            PaperWidth = 16
        }

        [Flags]
        public enum PresenterParamsFlags
        {
            EjectionMode = 1,
            PrintLoop = 2,
        }


        /// <summary>
        /// Bit values 4, 8 and 16 have no member; PrintingOff | CompactMode = 33.
        /// </summary>
        [Flags]
        public enum DocParamsFlags
        {
            PrintingOff = 1,
            CommodityCode = 2,
            CompactMode = 32,
            PrintOnCloseDoc = 64
        }

        [Flags]
        public enum CommodityItemSettingsFlags
        {
            PrintCalcSubjectSignOff = 1,
        }

        /// <summary>
        /// NotSet is 0, so it is the default value. GetPayTypeSign returns a plain int read from
        /// field 33.
        /// </summary>
        public enum PayTypeSign
        {
            NotSet = 0,
            Cash = 1,
            Emoney = 2,
            Advance = 3,
            Credit = 4,
            Other = 5
        }
    }
}
