/*
 * Shared base for reports over a date range. ReportTypeRequest keeps the report type in slot 0,
 * and this class adds the first and last dates in slots 1 and 2. With paramCount 0 the array
 * therefore has three slots.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public abstract class ReportByDatesRequest : ReportTypeRequest
	{
		private const int FirstDate = 1;
		private const int LastDate = 2;

		protected ReportByDatesRequest(byte[] buffer)
			: base(buffer)
		{
		}

		protected ReportByDatesRequest(string password, byte token, Wnji.CmdCode cmd, string type, string firstDate, string lastDate, int paramCount = 0)
			: base(password, token, cmd, type, paramCount + 2)
		{
			Params[FirstDate] = firstDate;
			Params[LastDate] = lastDate;
		}

		public DateTime GetFirstDate()
		{
			// The stored date text is converted by Wnji.StrToDateTime with the fixed second
			// argument "000000"; GetLastDate does the same.
			return Wnji.StrToDateTime(Params[FirstDate], "000000");
		}

		public DateTime GetLastDate()
		{
			return Wnji.StrToDateTime(Params[LastDate], "000000");
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(Response);
		}
	}
}
