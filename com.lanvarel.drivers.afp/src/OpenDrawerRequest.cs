/*
 * Request for the OpenDrawer command with no fixed parameters. It dispatches to the parser's
 * OpenDrawer method and expects an OpenDrawerResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class OpenDrawerRequest : Request
    {

        public OpenDrawerRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public OpenDrawerRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.OpenDrawer, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.OpenDrawer(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(OpenDrawerResponse);
        }
    }
}
