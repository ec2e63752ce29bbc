/*
 * Lays out the 39-byte registration request without the extended mode and OFD tax ID fields. It
 * holds an FNDateTime, two fixed-width code page 866 strings passed through FillLineWithSpaces,
 * and the tax and mode bytes.
 */
using com.lanvarel.serialization;
using System;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class RegistrationIn {
		/// <summary>
		/// 5 time + 12 tax ID + 20 registration number + 1 tax + 1 mode = 39.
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

		public RegistrationIn(DateTime time, string taxId, string kktRegNum, TaxCode tax, OperatingMode mode) {
			_time = new FNDateTime(time);
			_taxId = taxId.FillLineWithSpaces(TaxIdLength);
			_regNum = kktRegNum.FillLineWithSpaces(RegNumLength);
			_tax = (byte)tax;
			_mode = (byte)mode;
		}
		public DateTime GetTime() {
			return _time.GetValue();
		}

		public string GetTaxId() {
			return _taxId;
		}
		public string GetRegNum() {
			return _regNum;
		}

		public TaxCode GetTax() {
			return (TaxCode)_tax;
		}

		public OperatingMode GetMode() {
			return (OperatingMode)_mode;
		}

		/// <summary>
		/// Replaces only the time; the other fields stay as constructed.
		/// </summary>
		public void SetTime(DateTime time) {
			_time = new FNDateTime(time);
		}
	}
}
