/*
 * Builds the OpenDay command on DayReportRequest, which receives the user name, and routes it to
 * IWnjiIO.OpenDay with OpenDayResponse as the expected reply.
 */
using System;

using com.lanvarel.fn7;

namespace com.lanvarel.drivers.wnji
{
    public class OpenDayRequest : DayReportRequest
    {
        public OpenDayRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Only the command code and user name are fixed here; paramCount goes to the base
        /// unchanged.
        /// </summary>
        public OpenDayRequest(string password, byte token, string userName, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.OpenDay, userName, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.OpenDay(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (OpenDayResponse);
        }
    }
}
