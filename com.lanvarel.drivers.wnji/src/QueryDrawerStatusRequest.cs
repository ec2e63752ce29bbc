/*
 * Request that carries only the header fields; GetResponse dispatches to the parser's
 * QueryDrawerStatus method and expects a QueryDrawerStatusResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryDrawerStatusRequest : Request
	{
		public QueryDrawerStatusRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		public QueryDrawerStatusRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryDrawerStatus, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryDrawerStatus(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryDrawerStatusResponse);
		}
	}
}
