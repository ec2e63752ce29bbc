/*
 * Query-number request sent as QueryDocInfo and dispatched to the parser's QueryDocInfo method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class QueryDocInfoRequest : QueryNumberRequest
    {
        public QueryDocInfoRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryDocInfoRequest(String password, byte token, String queryNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryDocInfo, queryNum, paramCount)
        { }

        public Afp.QueryDocCountersNum GetQueryNum()
        {
            // The number the base parses is cast to QueryDocCountersNum with no range check, so an
            // unknown number becomes an unnamed enum value.
            return (Afp.QueryDocCountersNum)GetQueryNumber();
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryDocInfo(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryDocInfoResponse);
        }
    }
}
