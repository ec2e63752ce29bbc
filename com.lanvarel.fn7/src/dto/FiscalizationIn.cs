/*
 * Holds fiscalization inputs in a 39-byte record: a date-time, tax id, registration number, tax
 * byte and mode byte. The constructor pads the strings and narrows the enums, and the getters
 * reverse the narrowing. Only the time can change after construction, through SetTime.
 */
using System;
using com.lanvarel.netmf.extentions;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class FiscalizationIn
	{
		/// <summary>
		/// 39 = 5 + 12 + 20 + 1 + 1, using the same 5-byte date-time width that CorrectionIn names
		/// DateTimeSize.
		/// </summary>
		public const int Size = 39;
		private const int TaxIdLength = 12;
		private const int RegNumLength = 20;

		[Order(O = 0)]
		private FNDateTime _time;

		[Order(O = 1)]
		[Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
		private readonly string _taxId;

		[Order(O = 2)]
		[Utf8StringFixedSize(Size = RegNumLength, CodePage = 866)]
		private readonly string _regNum;

		[Order(O = 3)]
		private readonly byte _tax;

		[Order(O = 4)]
		private readonly byte _mode;

		public FiscalizationIn(DateTime time, string taxId, string kktRegNum, TaxCode tax, OperatingMode mode)
		{
			_time = new FNDateTime(time);
			_taxId = taxId.FillLineWithSpaces(TaxIdLength);
			_regNum = kktRegNum.FillLineWithSpaces(RegNumLength);
            _tax = (byte) tax;
            _mode = (byte) mode;
		}

		public DateTime GetTime()
		{
			return _time.GetValue();
		}

		public string GetTaxId()
		{
			return _taxId;
		}

		public string GetRegNum()
		{
			return _regNum;
		}

		public TaxCode GetTax()
		{
            return (TaxCode) _tax;
		}

		public OperatingMode GetMode()
		{
            return (OperatingMode)_mode;
		}

		public void SetTime(DateTime time)
		{
			// Replaces the whole FNDateTime instance, which is why _time is not readonly.
			_time = new FNDateTime(time);
		}
	}
}
