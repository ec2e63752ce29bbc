/*
 * Reply to SetCommodityItemParams; the builder opens a success reply with exactly paramCount null
 * slots, zero by default.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class SetCommodityItemParamsResponse : Response
    {
        public SetCommodityItemParamsResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public SetCommodityItemParamsResponse(byte token, int paramCount = 0)
            : base(token, Wnji.CmdCode.SetCommodityItemParams, paramCount)
        {
        }
    }
}
