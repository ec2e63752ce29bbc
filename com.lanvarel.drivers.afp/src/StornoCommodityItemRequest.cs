/*
 * Cancels a commodity item. CommodityItemRequest holds every field, and this class only fixes the
 * StornoItem command, reports IsStorno as true and routes to the parser's StornoCommodityItem
 * handler.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class StornoCommodityItemRequest : CommodityItemRequest
    {
        public StornoCommodityItemRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// All fields are passed to CommodityItemRequest unchanged, together with the
        /// StornoItem command.
        /// </summary>
        public StornoCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, string dptNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.StornoItem, name, article, count, total, taxNum, num, dptNum, paramCount)
        {
        }

        /// <summary>
        /// Overrides CommodityItemRequest's IsStorno so that code inspecting the request sees it as
        /// a cancellation.
        /// </summary>
        public override bool IsStorno()
        {
            return true;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.StornoCommodityItem(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (StornoCommodityItemResponse);
        }
    }
}
