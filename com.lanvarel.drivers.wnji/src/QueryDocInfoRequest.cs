/*
 * Query request whose single query number is stored by QueryNumberRequest and exposed here as a
 * QueryDocCountersNum. Dispatches to the parser's QueryDocInfo method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryDocInfoRequest : QueryNumberRequest
	{
		public QueryDocInfoRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public QueryDocInfoRequest(string password, byte token, string queryNum, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryDocInfo, queryNum, paramCount)
		{
		}

		public Wnji.QueryDocCountersNum GetQueryNum()
		{
			// The cast does not check that the number names an enum member.
			return (Wnji.QueryDocCountersNum) GetQueryNumber();
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryDocInfo(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryDocInfoResponse);
		}
	}
}
