/*
 * Requests an OFD receipt by fiscal document number, stored as a four-byte uint.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class OFDReceiptByNumIn {
		public const int Size = 4;

		[Order(O = 0)]
		private readonly uint _fdNumber;

		public OFDReceiptByNumIn(uint fdNumber) {
			_fdNumber = fdNumber;
		}

		/// <summary>
		/// Numbers above int.MaxValue come back negative in an unchecked context.
		/// </summary>
		public int GetFDNumber() {
			return (int)_fdNumber;
		}
	}
}
