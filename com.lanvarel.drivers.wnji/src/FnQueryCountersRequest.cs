/*
 * Builds the counters query on QueryNumberRequest, which receives the query number, and routes it
 * to IWnjiIO.FnQueryCounters.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryCountersRequest : QueryNumberRequest
    {
        public FnQueryCountersRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryCountersRequest(string password, byte token, string queryNum, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnQueryCounters, queryNum, paramCount)
        {
        }

        /// <summary>
        /// Casts the base's integer query number to QueryDayCountersNum; a number with no named
        /// member still casts without error.
        /// </summary>
        public Wnji.QueryDayCountersNum GetQueryNum()
        {
            return (Wnji.QueryDayCountersNum)GetQueryNumber();
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryCounters(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (FnQueryCountersResponse);
        }
    }
}
