/*
 * Reduces a ConnectionState to a single status byte.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class SendOFDConnectionStatusIn {
		public const int Size = 1;

		[Order(O = 0)]
		private readonly byte _connectionStatus;
		
		public SendOFDConnectionStatusIn(ConnectionState connectionStatus) {
			// Any value with the ConnectionEstablished bit set gives 1 and any other gives 0. The
			// remaining flags are lost, and the getter returns only the state numbered 0 or 1.
			_connectionStatus = (byte)((connectionStatus & ConnectionState.ConnectionEstablished) != 0 ? 1 : 0);
		}

		public ConnectionState GetConnectionStatus() {
			return (ConnectionState)_connectionStatus;
		}
	}
}
