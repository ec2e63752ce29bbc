/*
 * Dispatches to the parser's QueryInfo method and pairs with QueryInfoResponse, in place of the
 * QueryNumberResponse that the base names.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Query-number request sent as QueryInfo. Its number is read as QueryInfoNum.
    /// </summary>
    public class QueryInfoRequest : QueryNumberRequest
    {
        public QueryInfoRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryInfoRequest(String password, byte token, String queryNumber, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryInfo, queryNumber, paramCount)
        { }

        public Afp.QueryInfoNum GetQueryNum()
        {
            // The base parses slot 0 with Convert.ToInt32, so null text gives 0. The cast to
            // QueryInfoNum adds no range check.
            return (Afp.QueryInfoNum)GetQueryNumber();
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryInfo(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryInfoResponse);
        }
    }
}
