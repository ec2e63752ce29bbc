/*
 * Immutable set of values for a registration report. Every value is given to the single
 * constructor and exposed through get-only properties, so a changed registration needs a new
 * instance. Nothing is checked or converted: strings may arrive null, and the byte flags keep
 * whatever the caller passes.
 */
namespace com.lanvarel.utils.expert.aptools
{
    public class DtoRegistrationFdd
    {
        /// <summary>
        /// All seventeen arguments are positional, and their order differs from the order the
        /// properties are declared in. Here agentTag comes before exciseTag, and ffdVersion,
        /// lombardBusiness, insuranceBusiness and tradeInMarkedCommodity follow them. Callers must
        /// match this list, not the property layout, because swapping two byte arguments still
        /// compiles.
        /// </summary>
        public DtoRegistrationFdd(int reportType, string regNum, string taxId, byte taxType, byte opMode, int correctionReason, string vendingSerial,
            byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, byte ffdVersion, byte lombardBusiness, byte insuranceBusiness, byte tradeInMarkedCommodity,
            string registrationReportAdditionalItem, string registrationReportAdditionalData)
        {
            ReportType = reportType;
            RegNum = regNum;
            TaxId = taxId;
            TaxType = taxType;
            OpMode = opMode;
            CorrectionReason = correctionReason;
            VendingSerial = vendingSerial;
            GamblingTag = gamblingTag;
            LotteryTag = lotteryTag;
            AgentTag = agentTag;
            ExciseTag = exciseTag;
            FfdVersion = ffdVersion;
            LombardBusiness = lombardBusiness;
            InsuranceBusiness = insuranceBusiness;
            TradeInMarkedCommodity = tradeInMarkedCommodity;
            RegistrationReportAdditionalItem = registrationReportAdditionalItem;
            RegistrationReportAdditionalData = registrationReportAdditionalData;
        }

        /// <summary>Код формата регистрации</summary>
        public int ReportType { get; }
        /// <summary>Регистрационный номер ККТ</summary>
        public string RegNum { get; }
        /// <summary>ИНН пользователя</summary>
        public string TaxId { get; }
        /// <summary>Системы налогообложения</summary>
        public byte TaxType { get; }
        /// <summary>Режимы работы</summary>
        public byte OpMode { get; }
        /// <summary>Причина коррекции</summary>
        public int CorrectionReason { get; }
        /// <summary>Номер устройства автомата</summary>
        public string VendingSerial { get; }
        /// <summary>Признак азартных игр</summary>
        public byte GamblingTag { get; }
        /// <summary>Признак ведения лотерей</summary>
        public byte LotteryTag { get; }
        /// <summary>Признак ломбарда</summary>
        public byte LombardBusiness { get; }
        /// <summary>Признак страхования</summary>
        public byte InsuranceBusiness { get; }
        /// <summary>Признак  реализации подакцизного товара</summary>
        public byte ExciseTag { get; }
        /// <summary>Признак расчетов за услуги</summary>
        public byte AgentTag { get; }

        /// <summary>Версия ФФД </summary>
        public byte FfdVersion { get; }

        /// <summary>Признак  ТМЦ, подлежащего обязательной маркировке, средством идентификации</summary>
        public byte TradeInMarkedCommodity { get; }

        /// <summary>
        /// This and the next property are free-form strings taken unchanged from the last two
        /// constructor arguments; no format is imposed on them.
        /// </summary>
        public string RegistrationReportAdditionalItem { get; }
        public string RegistrationReportAdditionalData { get; }
    }
}
