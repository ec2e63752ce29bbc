/*
 * Wraps a report number as a one-byte record; the constructor and the getter pass the byte through
 * unchanged.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class RegistrationSummaryIn
	{
		public const int Size = 1;

		[Order(O = 0)]
		private byte _reportNum;

		public RegistrationSummaryIn(byte reportNumber)
		{
			_reportNum = reportNumber;
		}

		public byte GetReportNumber()
		{
			return _reportNum;
		}
	}
}
