/*
 * Builds the FnCalculationsReport command, which has no parameters of its own. GetResponse routes
 * it to IWnjiIO.FnCalculationsReport, and the expected reply is FnCalculationsReportResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnCalculationsReportRequest : Request
    {
        public FnCalculationsReportRequest (byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// There are no fixed parameters, so paramCount is passed through unchanged.
        /// </summary>
        public FnCalculationsReportRequest (string password, byte token, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnCalculationsReport, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnCalculationsReport (this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (FnCalculationsReportResponse);
        }
    }
}
