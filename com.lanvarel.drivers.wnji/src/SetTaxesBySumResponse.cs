/*
 * Reply to SetTaxesBySum; the builder opens a success reply with paramCount null slots, zero by
 * default.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class SetTaxesBySumResponse : Response
    {
        public SetTaxesBySumResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public SetTaxesBySumResponse(byte token, int paramCount = 0)
            : base(token, Wnji.CmdCode.SetTaxesBySum, paramCount)
        {
        }
    }
}
