/*
 * Wraps an OFD receipt message as a raw byte block with no fixed size and no Size member.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true)]
	public class SendOFDReceiptIn {
		
		[Order(O = 0)]
		private readonly byte[] _ofdMessage;
		
		public SendOFDReceiptIn(byte[] ofdMessage) {
			_ofdMessage = ofdMessage;
		}

		public byte[] GetOFDMessage()
		{
			return _ofdMessage;
		}
	}
}
