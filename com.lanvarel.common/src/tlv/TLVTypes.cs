/*
 * Declares the tag numbers that the TLV code switches on, along with several byte-sized enums.
 */
namespace com.lanvarel.tlv.common
{
    /// <summary>
    /// Fiscal-document tag numbers (the subset that TLV.ToType and IsSTLV tell apart).
    /// </summary>
    public enum TLVType : ushort
    {
        /// <summary>
        /// These numbers must match the wire tags, because TLV casts the ushort it reads straight
        /// to TLVType.
        /// </summary>
        Address = 1009,
        SerialNumber = 1013,
        UserInn = 1018,
        Cashier = 1021,
        CommodityName = 1030,
        RegNumber = 1037,
        FnNumber = 1041,
        OfdName = 1046,
        UserName = 1048,
        CalculationSign = 1054,
        TaxSystem = 1055,
        CommodityItem = 1059,
        FnsSite = 1060,
        AdditionalUserProperty = 1084,
        SenderEmail = 1117,
        CommodityCode = 1162,
        CorrectionBasis = 1174,
        Place = 1187,
        ItemVat = 1199,
        FfdVersion = 1209,
        ItemCalculationSubject = 1212,
        ItemCalculationMethod = 1214,
        AgentData = 1223,
        SupplierData = 1224,
        IndustryProperty = 1260,
        OperationalProperty = 1270,
        FractionalQuantity = 1291,
        MarkingCodeProcessingMode = 2102,
    }

    /// <summary>
    /// These enums have no named members, but any byte value can still be cast to them.
    /// </summary>
    public enum MarkupCodeType : byte
    {
    }

    public enum CommodityDataCheckResult : byte
    {
    }

    public enum VersionFfd : byte
    {
    }

    public enum KeyUpdateStatus : byte
    {
    }

    public enum MarkingCodeCheckResult : byte
    {
    }
}
