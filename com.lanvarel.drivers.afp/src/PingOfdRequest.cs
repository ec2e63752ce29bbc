/*
 * Carries a timeout in slot 0, stored as the decimal text of a uint, and dispatches to the
 * parser's PingOfd method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class PingOfdRequest : Request
    {
        private const int Timeout = 0;

        public PingOfdRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public PingOfdRequest(String password, byte token, uint timeout, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PingOfd, paramCount + 1)
        {
            Params[Timeout] = timeout.ToString();
        }

        public int GetTimeOut()
        {
            // Convert.ToInt32 throws OverflowException for stored values above Int32.MaxValue,
            // such as 3000000000.
            return Convert.ToInt32(Params[Timeout]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PingOfd(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PingOfdResponse);
        }
    }
}
