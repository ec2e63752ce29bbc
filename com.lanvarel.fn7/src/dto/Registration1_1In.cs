/*
 * Lays out the 52-byte registration request: time, taxpayer ID, registration number, tax, mode and
 * extended mode bytes, and the OFD taxpayer ID. Each string is run through FillLineWithSpaces with
 * the width of its slot and written in code page 866 into a fixed-size field. Enum arguments are
 * narrowed to one byte each.
 */
using System;
using com.lanvarel.netmf.extentions;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class Registration1_1In {
		/// <summary>
		/// 5 time + 12 tax ID + 20 registration number + 3 single bytes + 12 OFD tax ID = 52. This
		/// is the RegistrationIn layout plus the extended mode byte and the OFD tax ID.
		/// </summary>
		public const int Size = 52;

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

		[Order(O = 5)]
		private readonly byte _extendedParams;

		[Order(O = 6)]
		[Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
		private readonly string _fdoTaxId;

		public Registration1_1In(DateTime time, string taxId, string kktRegNum, TaxCode tax, OperatingMode mode, ExtendedOperatingMode extendedParams, string fdoTaxId) {
			_time = new FNDateTime(time);
			_taxId = taxId.FillLineWithSpaces(TaxIdLength);
			_regNum = kktRegNum.FillLineWithSpaces(RegNumLength);
			_tax = (byte)tax;
			_mode = (byte)mode;
			_extendedParams = (byte)extendedParams;
			_fdoTaxId = fdoTaxId.FillLineWithSpaces(TaxIdLength);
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
		/// Only the time can change after construction; it is the one non-readonly field.
		/// </summary>
		public void SetTime(DateTime time) {
			_time = new FNDateTime(time);
		}

		public ExtendedOperatingMode GetExtendedParams() {
			return (ExtendedOperatingMode)_extendedParams;
		}

		public string GetFdoTaxId() {
			return _fdoTaxId;
		}
	}
}
