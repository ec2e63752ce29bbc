/*
 * Carries the time for a receipt-start request as a five-byte FNDateTime; GetTime converts it back
 * to DateTime on each call.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class InitReceiptIn {
		public const int Size = 5;

		[Order(O = 0)]
		private readonly FNDateTime _time;

		public InitReceiptIn(DateTime time) {
			_time = new FNDateTime(time);
		}

		public DateTime GetTime() {
			return _time.GetValue();
		}
	}
}
