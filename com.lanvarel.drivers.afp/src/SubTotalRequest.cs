/*
 * Subtotal request with no fixed parameters. Params holds only the paramCount slots requested, and
 * GetResponse hands the request to the parser's SubTotal method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class SubTotalRequest : Request
    {
        public SubTotalRequest(byte[] buffer) : base(buffer)
        {
        }

        public SubTotalRequest(string password, byte token, int paramCount = 0) : base(password, token, Afp.CmdCode.SubTotal, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.SubTotal(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (SubTotalResponse);
        }
    }
}
