/*
 * Query request whose number is stored in slot 0 by QueryNumberRequest. GetQueryNum casts that
 * number to QueryInfoNum without a range check, and GetResponse dispatches to the parser's
 * QueryInfo method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	/// <summary>
	/// Команда 
	/// запроса информации. 
	/// </summary>
	public class QueryInfoRequest : QueryNumberRequest
	{
		public QueryInfoRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public QueryInfoRequest(string password, byte token, string queryNumber, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryInfo, queryNumber, paramCount)
		{
		}

		public Wnji.QueryInfoNum GetQueryNum()
		{
			return (Wnji.QueryInfoNum)GetQueryNumber();
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryInfo(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryInfoResponse);
		}
	}
}
