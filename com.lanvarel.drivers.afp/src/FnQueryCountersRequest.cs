/*
 * Builds the FnQueryCounters request through QueryNumberRequest, which receives the query number
 * and the caller's paramCount unchanged. GetQueryNum casts the base's GetQueryNumber result to
 * Afp.QueryDayCountersNum. The cast does not check the value, so an undefined number yields an
 * enum value with no named member.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnQueryCountersRequest:QueryNumberRequest
    {
        public FnQueryCountersRequest(byte[] buffer):base(buffer)
        {
        }

        public FnQueryCountersRequest(string password, byte token,string queryNum,int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnQueryCounters,queryNum, paramCount)
        {
        }

        public Afp.QueryDayCountersNum GetQueryNum()
        {
            return (Afp.QueryDayCountersNum)GetQueryNumber();
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryCounters(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryCountersResponse);
        }
    }
}
