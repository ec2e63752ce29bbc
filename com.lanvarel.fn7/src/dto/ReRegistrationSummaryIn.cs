/*
 * Carries the one-byte report number for a re-registration summary request.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class ReRegistrationSummaryIn {
		public const int Size = 1;

		[Order(O = 0)] 
		private byte _reportNum;
		
		/// <summary>
		/// Any byte from 0 to 255 is accepted without checks.
		/// </summary>
		public ReRegistrationSummaryIn(byte reportNumber) {
			_reportNum = reportNumber;
		}

		public byte GetReportNumber() {
			return _reportNum;
		}
	}
}
