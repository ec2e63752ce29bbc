/*
 * Shared base for report commands that keep a report type in slot 0 and reserve one slot beyond
 * paramCount for it. Subclasses place their own parameters from slot 1 on.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public abstract class ReportTypeRequest : Request
	{
		private const int Type = 0;

		protected ReportTypeRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		protected ReportTypeRequest(string password, byte token, Wnji.CmdCode cmd, string type, int paramCount = 0)
			: base(password, token, cmd, paramCount + 1)
		{
			Params[Type] = type;
		}

		public Wnji.ReportType GetReportType()
		{
			// Only 1 means Full; 0, 2 and any other number give Short.
			return Convert.ToInt32(Params[Type]) == 1 ? Wnji.ReportType.Full : Wnji.ReportType.Short;
		}

		public override System.Type GetExpectedResponseType()
		{
			return typeof(Response);
		}
	}
}
