/*
 * Data-dump query that relies on DeviceCodeRequest for the device-code parameter. This class adds
 * only the QueryDataDump command, dispatch to the parser's QueryDataDump method and pairing with
 * QueryDataDumpResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class QueryDataDumpRequest : DeviceCodeRequest
    {
        public QueryDataDumpRequest(byte[] buffer)
            : base(buffer)
        {
        }


        public QueryDataDumpRequest(String password, byte token, String deviceCode, int paramCount = 0)
            : base(password, token, Afp.CmdCode.QueryDataDump, deviceCode, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.QueryDataDump(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(QueryDataDumpResponse);
        }
    }
}
