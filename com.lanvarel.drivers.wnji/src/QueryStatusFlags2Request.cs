/*
 * Request that carries only the header fields; GetResponse dispatches to the parser's
 * QueryStatusFlags2 method and expects a QueryStatusFlags2Response.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryStatusFlags2Request : Request
	{
		public QueryStatusFlags2Request(byte[] buffer)
			: base(buffer)
		{
		}

		public QueryStatusFlags2Request(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryStatusFlags2, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryStatusFlags2(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryStatusFlags2Response);
		}
	}
}
