/*
 * Writes the date and time. Both strings go to DateTimeRequest with the WriteDateTime command, and
 * the parser's WriteDateTime method produces the WriteDateTimeResponse reply.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class WriteDateTimeRequest : DateTimeRequest
    {
        public WriteDateTimeRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public WriteDateTimeRequest(string password, byte token, string date, string time, int paramCount = 0)
            : base(password, token, Afp.CmdCode.WriteDateTime, date, time, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.WriteDateTime(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (WriteDateTimeResponse);
        }
    }
}
