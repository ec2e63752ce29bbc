/*
 * Stores the parsed fields of a registration correction report: tax id, registration number, tax
 * code, operating mode and a one-byte correction reason. Values are read through public getters
 * and written only through internal setters within this assembly, with each enum cast to or from
 * its byte.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = RegistrationCorrectionReportLength, IsLittleEndian = true)]
	public class RegistrationCorrectionReport : FDFormats
	{
		private const int TaxIdLength = 12;
		private const int RegNumLength = 20;
		private const int RegistrationCorrectionReportLength = 48;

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
		private byte _correctionReason;

		public RegistrationCorrectionReport()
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

        public CorrectionReason GetCorrectionReason()
        {
            // Values outside CorrectionReason's 0 to 4 still cast without error; a stored 9
            // returns (CorrectionReason)9.
            return (CorrectionReason) _correctionReason;
        }

        internal void SetCorrectionReason(CorrectionReason reason)
        {
            // Narrows the value to one byte; every CorrectionReason value fits, because the enum's
            // underlying type is byte.
            _correctionReason = (byte) reason;
        }
	}
}
