/*
 * Query request whose single query number is stored by QueryNumberRequest and exposed here as a
 * QueryDayCountersNum. Dispatches to the parser's QueryDayCounters method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryDayCountersRequest : QueryNumberRequest
	{
		public QueryDayCountersRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public QueryDayCountersRequest(string password, byte token, string queryNum, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryDayCounters, queryNum, paramCount)
		{
		}

		public Wnji.QueryDayCountersNum GetQueryNum()
		{
			// The cast does not check that the number names an enum member.
			return (Wnji.QueryDayCountersNum) GetQueryNumber();
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryDayCounters(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryDayCountersResponse);
		}
	}
}
