/*
 * Wraps a report type as a one-byte record; the parameterless constructor sets the byte to 0,
 * which GetReportType returns as (ReportType)0.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class InitFiscalizationIn
	{
		public const int Size = 1;

		[Order(O = 0)]
		private readonly byte _reportType;

		public InitFiscalizationIn(ReportType reportType)
		{
			_reportType = (byte)reportType;
		}

        public InitFiscalizationIn()
        {
            _reportType = 0;
        }

		public ReportType GetReportType()
		{
            return (ReportType)_reportType;
		}
	}
}
