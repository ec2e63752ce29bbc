/*
 * Stores the parsed tax id, registration number, tax code and operating mode of a fiscalization
 * summary. Public getters read these values, and internal setters let only this assembly fill
 * them. The two codes are held as bytes and cast to and from their enums on each access.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = 47, IsLittleEndian = true)]
	public class FiscalizationSummaryFD : FDFormats
	{
		private const int FiscalizationSummaryFDLength = 47;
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

		public FiscalizationSummaryFD()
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

		internal void SetKKTRegNum(string kktRegNum)
		{
			_kktRegNum = kktRegNum;
		}

		public TaxCode GetTaxCode()
		{ 
            // The cast does no validation, so a byte with no named TaxCode member passes through
            // as is.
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
	}
}
