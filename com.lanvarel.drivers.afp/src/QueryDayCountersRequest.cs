/*
 * Query-number request sent as QueryDayCounters and dispatched to the parser's QueryDayCounters
 * method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class QueryDayCountersRequest : QueryNumberRequest
    {
        public QueryDayCountersRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryDayCountersRequest(String password, byte token, String queryNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryDayCounters, queryNum, paramCount)
        { }

        public Afp.QueryDayCountersNum GetQueryNum()
        {
            // Casts the base's parsed number to QueryDayCountersNum with no range check, so an
            // unknown number passes through as an unnamed enum value.
            return (Afp.QueryDayCountersNum)GetQueryNumber();
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryDayCounters(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryDayCountersResponse);
        }
    }
}
