/*
 * Asks for one registration parameter by its TLVType, stored as a two-byte little-endian number;
 * ReRegFiscalParamIn reuses this Size.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class RegistrationParameterIn {
		public const int Size = 2;

		[Order(O = 0)]
		private readonly ushort _tlvType;

		public RegistrationParameterIn(TLVType tlvType) {
			_tlvType = (ushort)tlvType;
		}

		public TLVType GetTLVType() {
			return (TLVType)_tlvType;
		}
	}
}
