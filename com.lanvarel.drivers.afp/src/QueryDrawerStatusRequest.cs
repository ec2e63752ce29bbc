/*
 * Request for the QueryDrawerStatus command with no fixed parameters. It dispatches to the
 * parser's QueryDrawerStatus method and expects a QueryDrawerStatusResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class QueryDrawerStatusRequest : Request
    {

        public QueryDrawerStatusRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryDrawerStatusRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryDrawerStatus, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryDrawerStatus(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryDrawerStatusResponse);
        }
    }
}
