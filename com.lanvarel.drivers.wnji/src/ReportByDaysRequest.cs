/*
 * Shared base for reports over a day range. ReportTypeRequest keeps the report type in slot 0, and
 * this class adds the first and last day numbers in slots 1 and 2, each parsed to int by its
 * getter.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public abstract class ReportByDaysRequest : ReportTypeRequest
	{
		private const int FirstDay = 1;
		private const int LastDay = 2;

		protected ReportByDaysRequest(byte[] buffer)
			: base(buffer)
		{
		}

		protected ReportByDaysRequest(string password, byte token, Wnji.CmdCode cmd, string type, string firstDay, string lastDay, int paramCount = 0)
			: base(password, token, cmd, type, paramCount + 2)
		{
			Params[FirstDay] = firstDay;
			Params[LastDay] = lastDay;
		}

		public int GetFirstDay()
		{
			return Convert.ToInt32(Params[FirstDay]);
		}

		public int GetLastDay()
		{
			return Convert.ToInt32(Params[LastDay]);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(Response);
		}
	}
}
