/*
 * Reply to AddCommodityItemExtCalc with no fields of its own, built either from a received buffer
 * or from a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class AddCommodityItemExtCalcResponse : Response
    {
        public AddCommodityItemExtCalcResponse(byte[] buffer) : base(buffer)
        {
        }

        public AddCommodityItemExtCalcResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.AddCommodityItemExtCalc, paramCount)
        {
        }
    }
}
