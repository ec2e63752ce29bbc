/*
 * Request for the PrintLastZReportCopy command with no fixed parameters. It hands itself to the
 * parser's PrintLastZReportCopy method and expects a PrintLastZReportCopyResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class PrintLastZReportCopyRequest : Request
    {
        public PrintLastZReportCopyRequest(byte[] buffer)
            : base(buffer)
        { }

        public PrintLastZReportCopyRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PrintLastZReportCopy, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PrintLastZReportCopy(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PrintLastZReportCopyResponse);
        }
    }
}
