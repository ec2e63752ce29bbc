/*
 * Lays out the 56-byte re-registration request: the Registration1_1In fields in the same order,
 * plus a four-byte reason code at the end. Strings go through FillLineWithSpaces with their slot
 * widths and are placed into fixed code page 866 slots. Enums are narrowed to a byte each, except
 * the reason, which becomes a uint.
 */
using System;
using com.lanvarel.serialization;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.fn7.dto {
	/// <summary>
	/// The attribute repeats 56 literally instead of using Size, so both must change together.
	/// </summary>
	[StructLayout(IsLittleEndian = true, Size = 56)]
	public class ReRegistration1_1In {
		/// <summary>
		/// 5 time + 12 tax ID + 20 registration number + 3 single bytes + 12 OFD tax ID + 4 reason
		/// = 56.
		/// </summary>
		public const int Size = 56;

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

		[Order(O = 7)]
		private readonly uint _reason;

		public ReRegistration1_1In(DateTime time, string taxId, string kktRegNum, TaxCode tax, OperatingMode mode, ExtendedOperatingMode extendedParams, string fdoTaxId, RegParamsChangeCode reason) {
			_time = new FNDateTime(time);
			_taxId = taxId.FillLineWithSpaces(TaxIdLength);
			_regNum = kktRegNum.FillLineWithSpaces(RegNumLength);
			_tax = (byte)tax;
			_mode = (byte)mode;
			_extendedParams = (byte)extendedParams;
			_fdoTaxId = fdoTaxId.FillLineWithSpaces(TaxIdLength);
			_reason = (uint)reason;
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

		public void SetTime(DateTime time) {
			_time = new FNDateTime(time);
		}

		public ExtendedOperatingMode GetExtendedParams() {
			return (ExtendedOperatingMode)_extendedParams;
		}

		public string GetFdoTaxId() {
			return _fdoTaxId;
		}

		public RegParamsChangeCode GetReason() {
			return (RegParamsChangeCode)_reason;
		}
	}
}
