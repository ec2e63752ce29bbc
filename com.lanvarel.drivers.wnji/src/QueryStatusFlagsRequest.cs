/*
 * Request that carries only the header fields; GetResponse dispatches to the parser's
 * QueryStatusFlags method and expects a QueryStatusFlagsResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryStatusFlagsRequest : Request
	{
		public QueryStatusFlagsRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public QueryStatusFlagsRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryStatusFlags, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryStatusFlags(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryStatusFlagsResponse);
		}
	}
}
