/*
 * Reply to AddCommodityItem with no fields of its own, built either from a received buffer or from
 * a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class AddCommodityItemResponse : Response
    {
        public AddCommodityItemResponse(byte[] buffer) : base(buffer)
        {
        }

        public AddCommodityItemResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.AddCommodityItem, paramCount)
        {
        }
    }
}
