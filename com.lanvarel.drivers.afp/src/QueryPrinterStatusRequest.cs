/*
 * Request for the QueryPrinterStatus command with no fixed parameters. It hands itself to the
 * parser's QueryPrinterStatus method and expects a QueryPrinterStatusResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class QueryPrinterStatusRequest : Request
    {
        public QueryPrinterStatusRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public QueryPrinterStatusRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryPrinterStatus, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryPrinterStatus(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryPrinterStatusResponse);
        }
    }
}
