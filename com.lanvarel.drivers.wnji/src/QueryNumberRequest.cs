/*
 * Shared base for query commands that carry one query number in slot 0. Subclasses read it through
 * the protected GetQueryNumber and cast it to their own enum, with one extra slot reserved beyond
 * paramCount.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public abstract class QueryNumberRequest : Request
	{
		private const int QueryNum = 0;

		public QueryNumberRequest(byte[] buffer) : 
			base(buffer)
		{
		}

		public QueryNumberRequest(string password, byte token, Wnji.CmdCode cmd, string queryNum, int paramCount = 0)
			: base(password, token, cmd, paramCount + 1)
		{
			Params[QueryNum] = queryNum;
		}

		protected int GetQueryNumber()
		{
			return Convert.ToInt32(Params[QueryNum]);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryNumberResponse);
		}
	}
}
