/*
 * Reply to SetLogo2 with no parameters: it parses a received packet or opens an empty success
 * reply.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class SetLogo2Response : Response
    {
        public SetLogo2Response(byte[] buffer)
            : base(buffer)
        {
        }

        public SetLogo2Response(byte token)
            : base(token, Wnji.CmdCode.SetLogo2)
        {
        }
    }
}
