/*
 * Reply to Discount with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class DiscountResponse : Response
    {
        public DiscountResponse(byte[] buffer) : base(buffer)
        {
        }

        public DiscountResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.Discount, paramCount)
        {
        }
    }
}
