/*
 * Stores a name and a total as text in slots 0 and 1 and dispatches to the parser's PayInOut
 * method, expecting a PayInOutResponse.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public class PayInOutRequest : Request
    {
        private const int Name = 0;
        private const int Total = 1;

        public PayInOutRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public PayInOutRequest(String password, byte token, String name, String total, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PayInOut, paramCount + 2)
        {
            Params[Name] = name;
            Params[Total] = total;
        }

        public String GetName()
        {
            return Params[Name];
        }

        public BigDecimal GetTotal()
        {
            // The total stays as text in Params and is parsed into a new BigDecimal on each call,
            // so a malformed number shows up only when the total is read.
            return new BigDecimal(Params[Total]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PayInOut(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PayInOutResponse);
        }
    }
}
