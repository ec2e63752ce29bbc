/*
 * Base for report requests that carry a report type in slot 0 of Params, with further slots
 * reserved by subclasses through paramCount.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class ReportTypeRequest : Request
    {
        private const int Type = 0x00;

        protected ReportTypeRequest(byte[] buffer) : base(buffer)
        {
        }

        protected ReportTypeRequest(string password, byte token, Afp.CmdCode cmd, string type, int paramCount = 0)
            : base(password, token, cmd, paramCount + 1)
        {
            Params[Type] = type;
        }

        public Afp.ReportType GetReportType()
        {
            // Only 1 selects Full, and 0, 2 or any other number gives Short.
            return Convert.ToInt32(Params[Type]) != 1 ? Afp.ReportType.Short : Afp.ReportType.Full;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (Response);
        }
    }
}
