/*
 * Holds the inputs of a correction as a fixed-width record: a date-time, tax id, registration
 * number and three one-byte codes. The constructor pads both strings to their field widths and
 * narrows each enum to a byte, and the getters widen the bytes back. Every field is readonly, so
 * the values are fixed once the object is built.
 */
using System;
using com.lanvarel.netmf.extentions;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class CorrectionIn
	{
		/// <summary>
		/// 5 + 12 + 20 + 3 = 40 bytes, where the 3 covers the tax, mode and reason bytes.
		/// </summary>
		public const int Size = DateTimeSize + TaxIdLength + RegNumLength + 3;

		private const int DateTimeSize = 5;
		private const int TaxIdLength = 12;
		private const int RegNumLength = 20;

		[Order(O = 0)]
		private readonly FNDateTime _time;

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

		[Order(O = 5)]
		private readonly byte _correctionReason;

		public CorrectionIn(DateTime time, string taxId, string regNum, TaxCode taxation, OperatingMode mode, CorrectionReason reason)
		{
			_time = new FNDateTime(time);
			// The constructor pads with the same constants the string attributes declare, so
			// changing a width in one place keeps the constructor and the layout in step.
			_taxId = taxId.FillLineWithSpaces(TaxIdLength);
			_regNum = regNum.FillLineWithSpaces(RegNumLength);
            _tax = (byte) taxation;
            _mode = (byte) mode;
            _correctionReason = (byte) reason;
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
            return (OperatingMode) _mode;
		}

        public CorrectionReason GetCorrectionReason()
        {
            // A byte outside 0 to 4 still casts without error and yields an unnamed
            // CorrectionReason value.
            return (CorrectionReason) _correctionReason;
        }
	}
}
