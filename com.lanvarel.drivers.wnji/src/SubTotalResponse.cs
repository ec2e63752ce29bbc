/*
 * Reply to SubTotal with no parameters: it parses a packet or opens an empty success reply.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class SubTotalResponse : Response
    {
        public SubTotalResponse(byte[] buffer) : base(buffer)
        {
        }

        public SubTotalResponse(byte token) : base(token, Wnji.CmdCode.SubTotal)
        {
        }
    }
}
