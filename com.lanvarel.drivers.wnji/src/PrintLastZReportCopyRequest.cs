/*
 * Request that carries only the header fields; GetResponse dispatches to the parser's
 * PrintLastZReportCopy method and expects a PrintLastZReportCopyResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PrintLastZReportCopyRequest : Request
	{
		public PrintLastZReportCopyRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PrintLastZReportCopyRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintLastZReportCopy, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PrintLastZReportCopy(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PrintLastZReportCopyResponse);
		}
	}
}
