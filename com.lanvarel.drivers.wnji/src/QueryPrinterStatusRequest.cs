/*
 * Request that carries only the header fields; GetResponse dispatches to the parser's
 * QueryPrinterStatus method and expects a QueryPrinterStatusResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryPrinterStatusRequest : Request
	{
		public QueryPrinterStatusRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public QueryPrinterStatusRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryPrinterStatus, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryPrinterStatus(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryPrinterStatusResponse);
		}
	}
}
