/*
 * Request for the NotificationExport command with no fixed parameters. It hands itself to the
 * parser's NotificationExport method and expects a NotificationExportResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class NotificationExportRequest : Request
    {
        public NotificationExportRequest(byte[] buffer)
          : base(buffer)
        { }

        public NotificationExportRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.NotificationExport, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.NotificationExport(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(NotificationExportResponse);
        }
    }
}
