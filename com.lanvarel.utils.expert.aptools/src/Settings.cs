/*
 * Holds one shared set of configuration values: user and OFD requisites, network hosts, ports and
 * timers, printing layout and header/trailer text, parameter flags, and additional operator and
 * agent data. Callers reach the single object through Instance, which builds it on first read. The
 * private constructor fills the five nested settings objects, passing 0 to each. Every other
 * property starts at its type default, so strings are null, numbers zero and flags false until
 * something assigns them. Each property carries LocalizedCategory and LocalizedDisplayName
 * attributes whose arguments are resource keys, and a few also carry LocalizedDescription.
 */
using System;
using com.lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.aptools {
    /// <summary>
    /// Internal, so only code in this assembly can use the type, and the private constructor means
    /// Instance is the only way to get an object.
    /// </summary>
    internal class Settings {
        /// <summary>
        /// Null until the first read of Instance stores the one object here, and later reads return
        /// it.
        /// </summary>
        private static Settings _instance;

        /// <summary>
        /// The category key, not the order of declaration, groups properties: several properties
        /// sharing "Property_category_user_requisites" share one category.
        /// </summary>
        [LocalizedCategory("Property_category_user_requisites")]
        [LocalizedDisplayName("Property_username")]
        public string UserName {get; set;}

        [LocalizedCategory("Property_category_user_requisites")]
        [LocalizedDisplayName("Property_user_address")]
        public string UserAddress {get; set;}

        [LocalizedCategory("Property_category_user_requisites")]
        [LocalizedDisplayName("Property_physical_address")]
        public string PhysicalAddress {get; set;}

        [LocalizedCategory("Property_category_user_requisites")]
        [LocalizedDisplayName("Property_tax_dep_uri")]
        public string TaxDepURI {get; set;}

        /// <summary>
        /// This is one of only three properties, with VendingSerial and LineSpacing, that also
        /// carries a LocalizedDescription key.
        /// </summary>
        [LocalizedCategory("Property_category_user_requisites")]
        [LocalizedDescription("Property_description_optional")]
        [LocalizedDisplayName("Property_cashier_tax_id")]
        public string CashierTaxId { get; set; }

        [LocalizedCategory("Property_category_user_requisites")]
        [LocalizedDescription("Property_description_vending")]
        [LocalizedDisplayName("Property_vending_serial")]
        public string VendingSerial { get; set; }

        /// <summary>
        /// The OFD requisites category holds three string properties, all null until set.
        /// </summary>
        [LocalizedCategory("Property_category_ofd_requisites")]
        [LocalizedDisplayName("Property_ofd_name")]
        public string OfdName { get; set; }

        [LocalizedCategory("Property_category_ofd_requisites")]
        [LocalizedDisplayName("Property_ofd_tax_id")]
        public string OfdTaxId { get; set; }

        [LocalizedCategory("Property_category_ofd_requisites")]
        [LocalizedDisplayName("Property_sender_email")]
        public string SenderEmail { get; set; }

        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_ofd_host")]
        public string OfdHostname { get; set; }

        /// <summary>
        /// ushort limits the port to 0 through 65535, and it reads 0 until assigned.
        /// </summary>
        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_ofd_port")]
        public ushort OfdPort { get; set; }

        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_Oism_host")]
        public string OismHostname { get; set; }

        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_Oism_port")]
        public ushort OismPort { get; set; }

        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_Keyserver_host")]
        public string KeyServerHostname { get; set; }

        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_Keyserver_port")]
        public ushort KeyServerPort { get; set; }

        /// <summary>
        /// FnTimer, ConTimer and NetBufferSize are UInt32, so they cannot hold negative values, and
        /// each starts at zero.
        /// </summary>
        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_timer_fn")]
        public UInt32 FnTimer { get; set; }

        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_timer_connection")]
        public UInt32 ConTimer { get; set; }

        [LocalizedCategory("Property_category_network")]
        [LocalizedDisplayName("Property_network_buffer_size")]
        public UInt32 NetBufferSize { get; set; }

        /// <summary>
        /// False by default, like ValidateTLV below.
        /// </summary>
        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_extended_autotest")]
        public bool ExtendedAutotest { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_char_per_line")]
        public UInt32 CharPerLine { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_line_spacing")]
        [LocalizedDescription("Property_description_line_spacing")]
        public UInt32 LineSpacing { get; set; }

        /// <summary>
        /// The constructor sets this to a non-null object, but the public setter still accepts any
        /// value, null included.
        /// </summary>
        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_printer_parameters")]
        public PrinterParameters PrinterParameters { get; set; }

        /// <summary>
        /// The constructor creates this object with the argument 0.
        /// </summary>
        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_printer_receipt_settings")]
        public ReceiptParams ReceiptParams { get; set; }

        /// <summary>
        /// The display-name key for this property uses the "Property_category_" prefix, although it
        /// is passed as a display name.
        /// </summary>
        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_category_commodity_Item")]
        public CommodityItemSettings CommodityItemSettings { get; set; }

        /// <summary>
        /// The constructor creates this object with 0, like the other nested settings.
        /// </summary>
        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_printer_presenter_settings")]
        public PresenterSettings PresenterSettings { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_printer_retraction_timeout")]
        public UInt32 RetractionTimeout { get; set; }

        /// <summary>
        /// Declared under the "Property_category_params" category alongside CalculationSettings.
        /// </summary>
        [LocalizedCategory("Property_category_params")]
        [LocalizedDisplayName("Property_validate_tlv")]
        public bool ValidateTLV{ get; set; }

        /// <summary>
        /// Built with 0 in the constructor, before any other nested object.
        /// </summary>
        [LocalizedCategory("Property_category_params")]
        [LocalizedDisplayName("Property_calculation_settings")]
        public CalculationSettings CalculationSettings { get; set; }

        /// <summary>
        /// The additional category holds eight strings for transfer-operator, pay-agent,
        /// commission-operator and supplier data, all null until set.
        /// </summary>
        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_transfer_operator_phone")]
        public string TransferOperatorPhone { get; set; }

        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_pay_agent_operation")]
        public string PayAgentOperation { get; set; }

        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_pay_agent_phone")]
        public string PayAgentPhone { get; set; }

        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_commision_operator_phone")]
        public string CommissionOperatorPhone { get; set; }

        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_transfer_operator_name")]
        public string TransferOperatorName { get; set; }

        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_transfer_operator_address")]
        public string TransferOperatorAddress { get; set; }

        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_transfer_operator_tax_id")]
        public string TransferOperatorTaxId { get; set; }

        [LocalizedCategory("Property_category_additional")]
        [LocalizedDisplayName("Property_supplier_phone")]
        public string SupplierPhone { get; set; }

        /// <summary>
        /// The header lines are declared after the additional-category properties but carry the
        /// printing category key, so they share a category with the printing properties above.
        /// </summary>
        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_header_line_0")]
        public string HeaderLine0 { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_header_line_1")]
        public string HeaderLine1 { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_header_line_2")]
        public string HeaderLine2 { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_header_line_3")]
        public string HeaderLine3 { get; set; }

        /// <summary>
        /// There are five trailer lines, numbered 0 through 4, against four header lines, numbered
        /// 0 through 3.
        /// </summary>
        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_trailer_line_0")]
        public string TrailerLine0 { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_trailer_line_1")]
        public string TrailerLine1 { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_trailer_line_2")]
        public string TrailerLine2 { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_trailer_line_3")]
        public string TrailerLine3 { get; set; }

        [LocalizedCategory("Property_category_printing")]
        [LocalizedDisplayName("Property_trailer_line_4")]
        public string TrailerLine4 { get; set; }

        /// <summary>
        /// Private, so only Instance can call it. It creates each nested object in turn:
        /// CalculationSettings, PrinterParameters, ReceiptParams, PresenterSettings,
        /// CommodityItemSettings.
        /// </summary>
        private Settings() {
            CalculationSettings = new CalculationSettings(0);
            PrinterParameters = new PrinterParameters(0);
            ReceiptParams = new ReceiptParams(0);
            PresenterSettings = new PresenterSettings(0);
            CommodityItemSettings = new CommodityItemSettings(0);
        }

        /// <summary>
        /// Static entry point to the one Settings object.
        /// </summary>
        public static Settings Instance {
            get {
                // The assignment inside the conditional both stores the new object in _instance
                // and returns it. The first read takes the null branch, and every later read
                // returns the same stored object.
                return _instance == null ? _instance = new Settings() : _instance;
            }
        }
    }
}
