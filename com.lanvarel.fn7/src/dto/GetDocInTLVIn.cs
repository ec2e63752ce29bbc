/*
 * Encodes a fiscal document number as a four-byte little-endian uint request.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class GetDocInTLVIn {
		public const int Size = 4;

		[Order(O = 0)]
		private readonly uint _fdNumber;

		/// <summary>
		/// A negative int is reinterpreted by the cast, e.g. -1 becomes 4294967295 in an unchecked
		/// context.
		/// </summary>
		public GetDocInTLVIn(int fdNumber) {
			_fdNumber = (uint)fdNumber;
		}

		public uint GetFdNumber() {
			return _fdNumber;
		}
	}
}
