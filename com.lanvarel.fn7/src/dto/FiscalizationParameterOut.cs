/*
 * Carries one TLV parameter as a byte array of any length, so no Size is declared. The object
 * constructors serialize at once, while the byte constructor and GetTLVByteArray share the
 * caller's array reference. Each decoding getter parses the bytes anew on every call.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(IsLittleEndian = true)]
	public class FiscalizationParameterOut
	{
		[Order(O = 0)]
		private readonly byte[] _tlvParameter;

		public FiscalizationParameterOut(TLVContainer tlvParameter)
		{
			_tlvParameter = BinaryFormatter.Serialize(tlvParameter);
		}

		public FiscalizationParameterOut(TLV tlvParameter)
		{
			_tlvParameter = BinaryFormatter.Serialize(tlvParameter);
		}

		public FiscalizationParameterOut(byte[] tlvParameter)
		{
			_tlvParameter = tlvParameter;
		}

		public FiscalizationParameterOut()
		{}

		public TLVContainer GetTLVContainer()
		{
			return (TLVContainer) BinaryFormatter.Deserialize(typeof (TLVContainer), _tlvParameter);
		}

		public TLV GetTLV() {
			return TLV.Deserialize (_tlvParameter);
		}

		public byte[] GetTLVByteArray()
		{
			return _tlvParameter;
		}
	}
}
