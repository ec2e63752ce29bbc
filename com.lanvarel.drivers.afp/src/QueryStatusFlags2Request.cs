/*
 * Request for the QueryStatusFlags2 command with no fixed parameters. It dispatches to the
 * parser's QueryStatusFlags2 method and expects a QueryStatusFlags2Response.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class QueryStatusFlags2Request : Request
    {
        public QueryStatusFlags2Request(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryStatusFlags2Request(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryStatusFlags2, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryStatusFlags2(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryStatusFlags2Response);
        }
    }

}
