/*
 * Stores the parsed fields of a registration correction report: tax id, registration number, tax
 * and operating modes, an OFD tax id and a reason code. Public getters expose these values, and
 * internal setters let only this assembly fill them. The mode and tax codes are held as bytes and
 * cast on every access, while the reason is kept as a plain int with no enum.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = RegistrationCorrection1_1ReportLength, IsLittleEndian = true)]
	public class RegistrationCorrection1_1Report : FDFormats
	{
		private const int TaxIdLength = 12;
		private const int RegNumLength = 20;
		private const int RegistrationCorrection1_1ReportLength = 64;

		[Order(O = 0)]
		[Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
		private string _taxId;

		[Order(O = 1)]
		[Utf8StringFixedSize(Size = RegNumLength, CodePage = 866)]
		private string _kktRegNum;

		[Order(O = 2)]
		private byte _taxCode;

		[Order(O = 3)]
		private byte _operatingMode;

		[Order(O = 4)]
		private byte _extendedOperatingMode;

		[Order(O = 5)]
		[Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
		private string _ofdTaxId;

		/// <summary>
		/// This reason code is a 4-byte int, unlike the one-byte _correctionReason of
		/// RegistrationCorrectionReport, and it passes through its getter and setter unchanged.
		/// </summary>
		[Order(O = 6)]
		private int _registrationReasonCode;

		public RegistrationCorrection1_1Report()
		{}

		public string GetTaxId()
		{
			return _taxId;
		}

		internal void SetTaxId(string taxId)
		{
			_taxId = taxId;
		}

		public string GetKKTRegNum()
		{
			return _kktRegNum;
		}

		internal void SetKKTRegNum(string kktRegNum)
		{
			_kktRegNum = kktRegNum;
		}

		public TaxCode GetTaxCode()
		{
            return (TaxCode) _taxCode;
		}

		internal void SetTaxCode(TaxCode taxCode)
		{
			_taxCode = (byte) taxCode; 
		}

		public OperatingMode GetOperatingMode()
		{
            return (OperatingMode)_operatingMode;
		}

		internal void SetOperatingMode(OperatingMode operatingMode)
		{
			_operatingMode = (byte) operatingMode;
		}

		public ExtendedOperatingMode GetExtendedOperatingMode()
		{
			// There is no range check, so any stored byte becomes an ExtendedOperatingMode value,
			// named or not.
			return (ExtendedOperatingMode) _extendedOperatingMode;
		}

		public string GetOfdTaxId()
		{
			return _ofdTaxId;
		}

		public int GetRegistrationReasonCode()
		{
			return _registrationReasonCode;
		}

		internal void SetExtendedOperatingMode(ExtendedOperatingMode mode)
		{
			_extendedOperatingMode = (byte) mode;
		}

		internal void SetOfdTaxId(string ofdTaxId)
		{
			_ofdTaxId = ofdTaxId;
		}

		internal void SetRegistrationReasonCode(int code)
		{
			_registrationReasonCode = code;
		}
	}
}
