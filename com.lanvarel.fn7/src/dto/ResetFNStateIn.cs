/*
 * Sends one raw reset command byte; the getter widens it to int, so the value always lies in
 * 0–255.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class ResetFNStateIn {
		public const int Size = 1;

		[Order(O = 0)]
		private readonly byte _resetCmd;
		
		public ResetFNStateIn(byte resetCmd) {
			_resetCmd = resetCmd;
		}

		public int GetResetCmd() {
			return _resetCmd;
		}
	}
}
