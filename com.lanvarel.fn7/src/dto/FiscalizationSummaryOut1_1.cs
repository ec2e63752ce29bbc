/*
 * Holds a fiscalization summary result in a 60-byte record. It adds an extended operating mode
 * byte and an OFD tax id to the fields of FiscalizationSummaryOut, placed before the document
 * number and fiscal sign. An instance is built whole through the full constructor, or built empty
 * and filled through internal setters. _time is created on first use, so an empty instance can
 * still be read or set. Strings are stored without padding.
 */
using System;
using com.lanvarel.netmf.extentions;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	/**
	 * StructSize = 60
	 * 
	 */
	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class FiscalizationSummaryOut1_1 : FiscalDocOut
	{
		/// <summary>
		/// 60 = 5 + 12 + 20 + 1 + 1 + 1 + 12 + 4 + 4; the extra mode byte and the 12-byte OFD tax
		/// id make it 13 bytes longer than FiscalizationSummaryOut.
		/// </summary>
		public const int Size = 60;
		private const int TaxIdLength = 12;
		private const int RegNumberLength = 20;

		[Order(O = 0)]
		private FNDateTime _time;

		[Order(O = 1)]
		[Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
		private string _taxId;

		[Order(O = 2)]
		[Utf8StringFixedSize(Size = RegNumberLength, CodePage = 866)]
		private string _regNumber;

		[Order(O = 3)]
		private byte _tax;

		[Order(O = 4)]
		private byte _mode;

		[Order(O = 5)]
		private byte _extendedOpMode;

		[Order(O = 6)]
		[Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
		private string _ofdTaxId;

		[Order(O = 7)]
		private uint _fdNumber;

		[Order(O = 8)]
		private uint _fp;

		public FiscalizationSummaryOut1_1(DateTime time, string taxId, string kktRegNum, TaxCode tax, OperatingMode mode, ExtendedOperatingMode extMode, string ofdTaxId, uint fdNumber, uint fiscalSign) {
			this._time = new FNDateTime (time);
			this._taxId = taxId;
			this._regNumber = kktRegNum;
            this._tax = (byte) tax;
            this._mode = (byte)mode;
			this._extendedOpMode = (byte) extMode;
			this._ofdTaxId = ofdTaxId;
			this._fdNumber = fdNumber;
			this._fp = fiscalSign;
		}

		public FiscalizationSummaryOut1_1()
		{}

		public DateTime GetTime()
		{
			// _time is null after the parameterless constructor, so a new FNDateTime is created
			// before the value is read.
			if (_time == null) {
				_time = new FNDateTime ();
			}
			return _time.GetValue();
		}

		public string GetTaxId()
		{
			return _taxId;
		}

		public string GetRegNumber()
		{
			return _regNumber;
		}

		public TaxCode GetTax()
		{
            return (TaxCode) _tax;
		}

		public OperatingMode GetMode()
		{
            return (OperatingMode)_mode;
		}

		public ExtendedOperatingMode GetExtendedMode()
		{
			return (ExtendedOperatingMode) _extendedOpMode;
		}
		public string GetOfdTaxId()
		{
			return _ofdTaxId;
		}

		public override int GetFDNumber()
		{
			// A stored uint above int.MaxValue comes back negative; for example 0x80000000 gives
			// -2147483648.
			return (int)_fdNumber;
		}

		public override int GetFiscalSign()
		{
			return (int) _fp;
		}

		internal void SetTime(DateTime time)
		{
			if (_time == null) {
				_time = new FNDateTime ();
			}
			_time.SetValue(time);
		}

		internal void SetTaxId(string taxId)
		{
			_taxId = taxId;
		}

		internal void SetRegNumber(string regNumber)
		{
			_regNumber = regNumber;
		}

		internal void SetTax(TaxCode tax)
		{
			_tax = (byte) tax;
		}

		internal void SetMode(OperatingMode mode)
		{
            _mode = (byte)mode;
		}

		internal void SetExtMode(ExtendedOperatingMode extMode)
		{
			_extendedOpMode = (byte) extMode;
		}

		internal void SetOfdTaxId(string taxId)
		{
			_ofdTaxId = taxId;
		}

		internal void SetFDNumber(int fdNumber)
		{
			// Reverses the getter's cast: -1 is stored as 4294967295.
			_fdNumber = (uint) fdNumber;
		}

		internal void SetFiscalSign(int fiscalSign)
		{
			_fp = (uint) fiscalSign;
		}
	}
}
