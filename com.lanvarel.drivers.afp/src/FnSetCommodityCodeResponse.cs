/*
 * Reply to the commodity-code command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnSetCommodityCodeResponse : Response
    {
        public FnSetCommodityCodeResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnSetCommodityCodeResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.FnSetCommodityCode, paramCount)
        {
        }
    }
}
