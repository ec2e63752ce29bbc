/*
 * Reply to SetSpeed with no parameters: it parses a received packet or opens an empty success
 * reply.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class SetSpeedResponse : Response
    {
        public SetSpeedResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public SetSpeedResponse(byte token)
            : base(token, Wnji.CmdCode.SetSpeed)
        {
        }
    }
}
