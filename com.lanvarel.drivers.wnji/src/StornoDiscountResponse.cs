/*
 * Reply to StornoDiscount with no parameters: it parses a received packet or opens an empty
 * success reply.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class StornoDiscountResponse : Response
    {
        public StornoDiscountResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public StornoDiscountResponse(byte token)
            : base(token, Wnji.CmdCode.StornoDiscount)
        {
        }
    }
}
