/*
 * Wraps one TLV type code as a 2-byte record: the constructor narrows the enum to a ushort and
 * GetTLVType widens it back.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class FiscalizationParameterIn
	{
		public const int Size = 2;

		[Order(O = 0)]
		private readonly ushort _tlvType;

		public FiscalizationParameterIn(TLVType tlvType)
		{
			_tlvType = (ushort) tlvType;
		}

		public TLVType GetTLVType()
		{
            return (TLVType) _tlvType;
		}
	}
}
