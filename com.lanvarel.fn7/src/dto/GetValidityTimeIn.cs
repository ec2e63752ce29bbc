/*
 * Carries a five-byte FNDateTime request for a validity-time query. Unlike the read-only request
 * types, its time can be replaced after construction through SetTime.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class GetValidityTimeIn {
		public const int Size = 5;

		[Order(O = 0)]
		private FNDateTime _time;

		public GetValidityTimeIn(DateTime time) {
			_time = new FNDateTime(time);
		}

		public DateTime GetTime() {
			return _time.GetValue();
		}

		public void SetTime(DateTime time) {
			_time = new FNDateTime(time);
		}
	}
}
