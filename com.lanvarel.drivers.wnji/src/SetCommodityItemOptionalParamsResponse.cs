/*
 * Reply to SetCommodityItemOptionalParams; the builder constructor opens a success reply with
 * exactly paramCount null slots, zero by default.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class SetCommodityItemOptionalParamsResponse : Response
    {
        public SetCommodityItemOptionalParamsResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public SetCommodityItemOptionalParamsResponse(byte token, int paramCount = 0)
            : base(token, Wnji.CmdCode.SetCommodityItemOptionalParams, paramCount)
        {
        }
    }
}
