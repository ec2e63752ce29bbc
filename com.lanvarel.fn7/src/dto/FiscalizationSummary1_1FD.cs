/*
 * Stores the parsed fields of a fiscalization summary that adds an extended operating mode and an
 * OFD tax id to the fields of FiscalizationSummaryFD. Values come in only through internal
 * setters, so code outside this assembly can read them but not change them. Enum fields are kept
 * as bytes and cast on each get and set.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = 60, IsLittleEndian = true)]
	public class FiscalizationSummary1_1FD : FDFormats
	{
		private const int FiscalizationSummary1_1FDLength = 60;
		private const int TaxIdLength = 12;
		private const int KKTRegNumLength = 20;

		[Order(O = 0)]
		[Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
		private string _taxId;

		[Order(O = 1)]
		[Utf8StringFixedSize(Size = KKTRegNumLength, CodePage = 866)]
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

		public FiscalizationSummary1_1FD()
		{
		}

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

		public ExtendedOperatingMode GetExtendedOperatingMode()
		{
			// The cast does not check the byte, so a value with no named member comes back as an
			// unnamed enum value.
			return (ExtendedOperatingMode) _extendedOperatingMode;
		}

		public string GetOfdTaxId()
		{
			return _ofdTaxId;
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
			_taxCode = (byte)taxCode;
		}

		public OperatingMode GetOperatingMode()
		{
            return (OperatingMode) _operatingMode;
		}

		internal void SetOperatingMode(OperatingMode operatingMode)
		{
			_operatingMode = (byte)operatingMode;
		}

        /// <summary>
        /// Narrows the enum to its byte form, which GetExtendedOperatingMode reads back.
        /// </summary>
        internal void SetExtendedOperatingMode(ExtendedOperatingMode mode)
        {
            _extendedOperatingMode = (byte)mode;
        }

		internal void SetOfdTaxId(string ofdTaxId)
		{
			_ofdTaxId = ofdTaxId;
		}
	}
}
