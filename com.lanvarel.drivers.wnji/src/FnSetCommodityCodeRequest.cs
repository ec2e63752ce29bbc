/*
 * Builds the commodity-code command from either raw bytes or a string. Both constructors store a
 * string in slot 0, which GetCommodityCode returns as is, and GetResponse routes to
 * IWnjiIO.FnSetCommodityCode.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnSetCommodityCodeRequest : Request
    {
		private const int CommodityCode = 0;

        public FnSetCommodityCodeRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Raw bytes are converted to their string form with Wnji.ByteToStr, because Params holds
        /// strings.
        /// </summary>
        public FnSetCommodityCodeRequest(string password, byte token, byte[] commodityCode, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnSetCommodityCode, paramCount + 1)
        {
            Params[CommodityCode] = Wnji.ByteToStr(commodityCode);
        }

        /// <summary>
        /// Stores the string unchanged, with no conversion.
        /// </summary>
        public FnSetCommodityCodeRequest(string password, byte token, string commodityCode, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnSetCommodityCode, paramCount + 1)
        {
            Params[CommodityCode] = commodityCode;
        }

        public string GetCommodityCode()
        {
            return Params[CommodityCode];
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnSetCommodityCode(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetCommodityCodeResponse);
        }
    }
}
