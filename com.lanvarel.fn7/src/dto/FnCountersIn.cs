/*
 * Wraps a CountersType as the single byte of a counters request; the getter casts the stored byte
 * back without any range check.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class FnCountersIn {
		public const int Size = 1;

		[Order(O = 0)]
		private readonly byte _type;

		public FnCountersIn(CountersType type) {
			_type = (byte)type;
		}
	
		public CountersType GetCountersType() {
			return (CountersType)_type;
		}
	}
}
