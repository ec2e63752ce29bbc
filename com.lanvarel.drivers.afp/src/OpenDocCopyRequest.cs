/*
 * Request for the OpenDocCopy command with no fixed parameters. It hands itself to the parser's
 * OpenDocCopy method and expects an OpenDocCopyResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class OpenDocCopyRequest : Request
    {
        public OpenDocCopyRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public OpenDocCopyRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.OpenDocCopy, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.OpenDocCopy(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(OpenDocCopyResponse);
        }
    }
}
