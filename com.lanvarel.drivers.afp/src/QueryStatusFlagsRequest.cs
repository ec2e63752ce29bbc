/*
 * Request for the QueryStatusFlags command with no fixed parameters. It dispatches to the parser's
 * QueryStatusFlags method and expects a QueryStatusFlagsResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class QueryStatusFlagsRequest : Request
    {

        public QueryStatusFlagsRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryStatusFlagsRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryStatusFlags, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryStatusFlags(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryStatusFlagsResponse);
        }
    }
}
