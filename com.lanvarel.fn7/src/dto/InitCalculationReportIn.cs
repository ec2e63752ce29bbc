/*
 * Packs the start time of a calculation report into the five-byte FNDateTime field; the stored
 * FNDateTime is exposed only inside the assembly.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class InitCalculationReportIn {
		public const int Size = 5;

		[Order(O = 0)]
		private readonly FNDateTime _time;

		public InitCalculationReportIn(DateTime time) {
			_time = new FNDateTime(time);
		}

		internal FNDateTime GetDateTime() {
			return _time;
		}
	}
}
