/*
 * Request that has no fixed parameters. It hands itself to the parser's FnResetState method and
 * expects an FnResetStateResponse. Any paramCount slots given to the constructor are left to the
 * caller to fill.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnResetStateRequest : Request
    {
        public FnResetStateRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public FnResetStateRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnResetState, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnResetState(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnResetStateResponse);
        }
    }
}
