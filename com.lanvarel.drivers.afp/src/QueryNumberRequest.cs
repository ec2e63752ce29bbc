/*
 * Abstract base that keeps one query number in slot 0 and parses it for subclasses, which cast it
 * to their own enum and do the dispatch.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class QueryNumberRequest : Request
    {
        private const int QueryNum = 0;

        public QueryNumberRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryNumberRequest(String password, byte token, Afp.CmdCode cmd, String queryNum, int paramCount = 0)
            : base(password, token, cmd, paramCount + 1)
        {
            Params[QueryNum] = queryNum;
        }

        /// <summary>
        /// Protected, so outside code reads the number only through subclass getters; null text
        /// gives 0 through Convert.ToInt32.
        /// </summary>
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
