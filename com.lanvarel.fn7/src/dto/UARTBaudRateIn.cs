/*
 * Sends a UART baud rate as a four-byte little-endian int, e.g. 115200 as the bytes 00 C2 01 00.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class UARTBaudRateIn {
		public const int Size = 4;

		[Order(O = 0)]
		private readonly int _baudRate;

		public UARTBaudRateIn(int baudRate) {
			_baudRate = baudRate;
		}

		public int GetBaudRate() {
			return _baudRate;
		}
	}
}
