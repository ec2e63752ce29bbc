/*
 * Reply for SetCommodityItemOptionalParams with no named slots, built from a received packet or
 * from a token with paramCount slots.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class SetCommodityItemOptionalParamsResponse : Response
    {
        public SetCommodityItemOptionalParamsResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public SetCommodityItemOptionalParamsResponse(byte token, int paramCount = 0)
            : base(token, Afp.CmdCode.SetCommodityItemOptionalParams, paramCount)
        {
        }
    }
}
