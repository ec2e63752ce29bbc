/*
 * Work-begin request: the date and time go to DateTimeRequest with the WorkBegin command, and
 * GetResponse routes the request to the parser's WorkBegin method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class WorkBeginRequest : DateTimeRequest
    {
        public WorkBeginRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public WorkBeginRequest(string password, byte token, string date, string time, int paramCount = 0)
            : base(password, token, Afp.CmdCode.WorkBegin, date, time, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.WorkBegin(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (WorkBeginResponse);
        }
    }
}
