/*
 * Correction request sent as the Markup command and dispatched to the parser's Markup method.
 * Through IsDiscount and IsStorno it reports itself as neither a discount nor a storno, and code
 * that works with CorrectRequest can query both.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class MarkupRequest : CorrectRequest
    {
        public MarkupRequest(byte[] buffer)
            : base(buffer)
        { }

        public MarkupRequest(String password, byte token, String type, String name, String value, int paramCount = 0)
            : base(password, token, Afp.CmdCode.Markup, type, name, value, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.Markup(this);
        }

        public override bool IsDiscount()
        {
            return false;
        }

        public override bool IsStorno()
        {
            return false;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(MarkupResponse);
        }
    }
}
