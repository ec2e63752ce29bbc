/*
 * Holds one shared, in-memory set of configuration values for the tool: user and operator
 * requisites, the network endpoint with its timers and buffer size, printing layout, receipt
 * header and trailer text, and validation and calculation options. Every property carries string
 * keys naming its category and display name, and three also carry a description key. Because the
 * constructor is private, callers reach the values only through Instance, which creates the object
 * on first read. That object starts with its four nested settings objects already built and every
 * other property at its type default.
 */
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.dntools
{
	class Settings
	{
		/// <summary>
		/// Stays null until Instance is first read. After that it holds the one object that every
		/// later read returns.
		/// </summary>
		static Settings _instance;

		// propreties
		[LocalizedCategory("Property_category_user_requisites")][LocalizedDisplayName("Property_username")]
		public string UserName { get; set; }
		[LocalizedCategory("Property_category_user_requisites")][LocalizedDisplayName("Property_user_address")]
		public string UserAddress { get; set; }
		[LocalizedCategory("Property_category_user_requisites")][LocalizedDisplayName("Property_physical_address")]
		public string PhysicalAddress { get; set; }
		[LocalizedCategory("Property_category_user_requisites")][LocalizedDisplayName("Property_tax_dep_uri")]
		public string TaxDepURI { get; set; }
		/// <summary>
		/// Only this property, VendingSerial and LineSpacing carry a description key besides the
		/// category and display-name keys.
		/// </summary>
		[LocalizedCategory("Property_category_user_requisites")][LocalizedDisplayName("Property_cashier_tax_id")][LocalizedDescription("Property_description_optional")]
		public string CashierTaxId { get; set; }
		[LocalizedCategory("Property_category_user_requisites")][LocalizedDisplayName("Property_vending_serial")][LocalizedDescription("Property_description_vending")]
		public string VendingSerial { get; set; }

		[LocalizedCategory("Property_category_ofd_requisites")][LocalizedDisplayName("Property_ofd_name")]
		public string OfdName { get; set; }
		[LocalizedCategory("Property_category_ofd_requisites")][LocalizedDisplayName("Property_ofd_tax_id")]
		public string OfdTaxId { get; set; }
		[LocalizedCategory("Property_category_ofd_requisites")][LocalizedDisplayName("Property_sender_email")]
		public string SenderEmail { get; set; }
		[LocalizedCategory("Property_category_ofd_requisites")][LocalizedDisplayName("Property_receipt_check_url")]
		public string ReceiptCheckURI { get; set; }

		[LocalizedCategory("Property_category_network")][LocalizedDisplayName("Property_ofd_host")]
		public string OfdHostname { get; set; }
		/// <summary>
		/// As a ushort, the port can only hold 0 to 65535. It stays 0 until something assigns it,
		/// because the constructor leaves it at its default.
		/// </summary>
		[LocalizedCategory("Property_category_network")][LocalizedDisplayName("Property_ofd_port")]
		public ushort OfdPort { get; set; }
		/// <summary>
		/// The two timers and the buffer size are unsigned, so they cannot hold negative values.
		/// Each starts at 0.
		/// </summary>
		[LocalizedCategory("Property_category_network")][LocalizedDisplayName("Property_timer_fn")]
		public uint FnTimer { get; set; }
		[LocalizedCategory("Property_category_network")][LocalizedDisplayName("Property_timer_connection")]
		public uint ConTimer { get; set; }
		[LocalizedCategory("Property_category_network")][LocalizedDisplayName("Property_network_buffer_size")]
		public uint NetBufferSize { get; set; }

		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_extended_autotest")]
		public bool ExtendedAutotest { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_char_per_line")]
		public uint CharPerLine { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_line_spacing")][LocalizedDescription("Property_description_line_spacing")]
		public uint LineSpacing { get; set; }
		/// <summary>
		/// The constructor creates this object and the other three nested settings objects, so they
		/// are non-null on first use. The public setter can still replace any of them, including
		/// with null.
		/// </summary>
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_printer_parameters")]
		public PrinterParameters PrinterParameters { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_printer_receipt_settings")]
		public ReceiptParams ReceiptParams { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_printer_presenter_settings")]
		public PresenterSettings PresenterSettings { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_printer_retraction_timeout")]
		public uint RetractionTimeout { get; set; }

		/// <summary>
		/// Starts false, like ExtendedAutotest, because the constructor does not set it.
		/// </summary>
		[LocalizedCategory("Property_category_params")][LocalizedDisplayName("Property_validate_tlv")]
		public bool ValidateTLV { get; set; }
		[LocalizedCategory("Property_category_params")][LocalizedDisplayName("Property_calculation_settings")]
		public CalculationSettings CalculationSettings { get; set; }

		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_transfer_operator_phone")]
		public string TransferOperatorPhone { get; set; }
		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_pay_agent_operation")]
		public string PayAgentOperation { get; set; }
		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_pay_agent_phone")]
		public string PayAgentPhone { get; set; }
		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_commision_operator_phone")]
		public string CommissionOperatorPhone { get; set; }
		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_transfer_operator_name")]
		public string TransferOperatorName { get; set; }
		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_transfer_operator_address")]
		public string TransferOperatorAddress { get; set; }
		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_transfer_operator_tax_id")]
		public string TransferOperatorTaxId { get; set; }
		[LocalizedCategory("Property_category_additional")][LocalizedDisplayName("Property_supplier_phone")]
		public string SupplierPhone { get; set; }

		/// <summary>
		/// These header and trailer lines use the same printing category key as the block above.
		/// Anything that groups properties by category therefore shows them together, even though
		/// they are declared apart. There are four header lines (0–3) and five trailer lines (0–4),
		/// and each starts null.
		/// </summary>
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_header_line_0")]
		public string HeaderLine0 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_header_line_1")]
		public string HeaderLine1 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_header_line_2")]
		public string HeaderLine2 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_header_line_3")]
		public string HeaderLine3 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_trailer_line_0")]
		public string TrailerLine0 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_trailer_line_1")]
		public string TrailerLine1 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_trailer_line_2")]
		public string TrailerLine2 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_trailer_line_3")]
		public string TrailerLine3 { get; set; }
		[LocalizedCategory("Property_category_printing")][LocalizedDisplayName("Property_trailer_line_4")]
		public string TrailerLine4 { get; set; }

		/// <summary>
		/// Builds each nested settings object from the argument 0; what that value selects is
		/// decided by the constructors of those types. All string properties are left null, and all
		/// numeric and bool properties are left at 0 or false.
		/// </summary>
		private Settings()
		{
			CalculationSettings = new CalculationSettings(0);
			PrinterParameters = new PrinterParameters(0);
			ReceiptParams = new ReceiptParams(0);
			PresenterSettings = new PresenterSettings(0);
		}

		/// <summary>
		/// The object is created lazily: the first read constructs it, and every later read returns
		/// that same object. Changes made through one reference are therefore seen by all callers.
		/// </summary>
		public static Settings Instance
		{
			get
			{
				// The null check keeps later reads from creating a second object that would
				// discard values already set.
				if (_instance == null)
					_instance = new Settings();

				return _instance;
			}
		}
	}
}
