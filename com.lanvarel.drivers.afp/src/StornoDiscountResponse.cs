/*
 * Success reply for StornoDiscount with no parameter slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class StornoDiscountResponse : Response
    {
        public StornoDiscountResponse(byte token)
            : base(token, Afp.CmdCode.StornoDiscount)
        {
        }
    }
}
