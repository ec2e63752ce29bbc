/*
 * Day-counter reply storing the query number in slot 0 through QueryNumberResponse and the counter
 * as decimal text in slot 1.
 */
namespace com.lanvarel.drivers.afp
{
    public class QueryDayCountersResponse : QueryNumberResponse
    {
        private const int Data = 1;

        public QueryDayCountersResponse(byte token, int queryNum, int data, int paramCount = 0) : base(token, Afp.CmdCode.QueryDayCounters, queryNum, paramCount + 1)
        {
            Params[Data] = data.ToString();
        }

        /// <summary>
        /// Returns an empty string and does not read slot 1.
        /// </summary>
        public override string GetData()
        {
            return string.Empty;
        }
    }
}
