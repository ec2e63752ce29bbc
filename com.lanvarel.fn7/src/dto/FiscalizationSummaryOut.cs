/*
 * Holds a fiscalization summary result in a 47-byte record: the registration inputs plus the
 * document number and fiscal sign required by FiscalDocOut. An instance is built whole through the
 * full constructor, or built empty and then filled through internal setters. The date-time object
 * is created lazily, so the getters and setters also work on an empty instance. Strings are stored
 * as given, without the padding the input classes apply.
 */
using System;
using com.lanvarel.netmf.extentions;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	/**
	 * StructSize = 47
	 * 
	 */
	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class FiscalizationSummaryOut : FiscalDocOut
	{
		/// <summary>
		/// 47 = 5 + 12 + 20 + 1 + 1 + 4 + 4: the date-time, two strings, the tax and mode bytes,
		/// then two uints.
		/// </summary>
		public const int Size = 47;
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
		private uint _fdNumber;

		[Order(O = 6)]
		private uint _fp;

		public FiscalizationSummaryOut(DateTime time, string taxId, string kktRegNum, TaxCode tax, OperatingMode mode, uint fdNumber, uint fiscalSign) {
			this._time = new FNDateTime (time);
			this._taxId = taxId;
			this._regNumber = kktRegNum;
            this._tax = (byte) tax;
            this._mode = (byte) mode;
			this._fdNumber = fdNumber;
			this._fp = fiscalSign;
		}

		public FiscalizationSummaryOut()
		{}

		public DateTime GetTime()
		{
			// After the parameterless constructor _time is null, so a new FNDateTime is created
			// here so that the read does not throw.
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

		public override int GetFDNumber()
		{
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
			// Updates the existing FNDateTime in place rather than replacing it.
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

		internal void SetFDNumber(int fdNumber)
		{
			_fdNumber = (uint) fdNumber;
		}

		internal void SetFiscalSign(int fiscalSign)
		{
			_fp = (uint) fiscalSign;
		}
	}
}
