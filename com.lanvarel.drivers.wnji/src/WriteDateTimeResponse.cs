/*
 * Reply to WriteDateTime with no parameters: it parses a received packet or opens an empty success
 * reply.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class WriteDateTimeResponse : Response
    {
        public WriteDateTimeResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public WriteDateTimeResponse(byte token)
            : base(token, Wnji.CmdCode.WriteDateTime)
        {
        }
    }
}
