/*
 * Stores a commodity code in slot 0, either as given or converted from bytes, and dispatches to
 * the parser's FnSetCommodityCode method. Because the getter returns the stored text unchanged,
 * both constructors leave the value in the same string form.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnSetCommodityCodeRequest : Request
    {
        private const int CommodityCode = 0;


        public FnSetCommodityCodeRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public FnSetCommodityCodeRequest(String password, byte token, byte[] commodityCode, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnSetCommodityCode, paramCount + 1)
        {

            // Afp.ByteToStr turns the bytes into the string that Params holds, so GetCommodityCode
            // returns this converted text and not the original bytes.
            Params[CommodityCode] = Afp.ByteToStr(commodityCode);
        }

        public FnSetCommodityCodeRequest(String password, byte token, String commodityCode, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnSetCommodityCode, paramCount + 1)
        {
            Params[CommodityCode] = commodityCode;
        }

        public String GetCommodityCode()
        {
            return Params[CommodityCode];
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnSetCommodityCode(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetCommodityCodeResponse);
        }
    }
}
