/*
 * X-report request: DayReportRequest keeps the user name, and this class fixes the PrintXReport
 * command and routes to the parser's XReport handler, expecting XReportResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class XReportRequest : DayReportRequest
    {
        public XReportRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The user name is passed to DayReportRequest together with the PrintXReport command.
        /// </summary>
        public XReportRequest(string password, byte token, string userName, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PrintXReport, userName, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            // The parser method is named XReport, not PrintXReport like the command code.
            return parser.XReport(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (XReportResponse);
        }
    }
}
