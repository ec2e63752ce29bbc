/*
 * Requests a block of the OFD message by offset and length, each stored as a ushort but taken and
 * returned as int.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class ReadOFDBlockIn {
		public const int Size = 2 + 2;

		[Order(O = 0)]
		private readonly ushort _offset;

		[Order(O = 1)]
		private readonly ushort _blockLength;

		/// <summary>
		/// Values above 65535 wrap, e.g. 65536 becomes 0 in an unchecked context.
		/// </summary>
		public ReadOFDBlockIn(int offset, int blockLength) {
			_offset = (ushort)offset;
			_blockLength = (ushort)blockLength;
		}

		public int GetOffset() {
			return _offset;
		}

		public int GetBlockLength() {
			return _blockLength;
		}
	}
}
