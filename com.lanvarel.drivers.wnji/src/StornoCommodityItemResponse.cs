/*
 * Reply built with the StornoItem command code and no parameters: it parses a packet or opens an
 * empty success reply.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class StornoCommodityItemResponse : Response
    {
        public StornoCommodityItemResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public StornoCommodityItemResponse(byte token)
            : base(token, Wnji.CmdCode.StornoItem)
        {
        }
    }
}
