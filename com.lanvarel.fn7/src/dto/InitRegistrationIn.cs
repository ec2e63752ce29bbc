/*
 * Sends a single ReportType byte to begin a registration report.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class InitRegistrationIn {
		public const int Size = 1;

		[Order(O = 0)]
		private readonly byte _reportType;

		public InitRegistrationIn(ReportType reportType) {
			_reportType = (byte)reportType;
		}
		/// <summary>
		/// The parameterless form writes raw 0, whichever ReportType member that number maps to.
		/// </summary>
		public InitRegistrationIn() {
			_reportType = (byte)0;
		}

		public ReportType GetReportType() {
			return (ReportType)_reportType;
		}
	}
}
