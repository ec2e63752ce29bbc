/*
 * Cancels a markup with the same two-slot layout as StornoDiscountRequest. IsDiscount returns
 * false, which is what tells a markup from a discount to code inspecting a StornoAdjRequest.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class StornoMarkupRequest : StornoAdjRequest
    {
        public StornoMarkupRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public StornoMarkupRequest(string password, byte token, string name, string value, int paramCount = 0)
            : base(password, token, Afp.CmdCode.StornoMarkup, name, value, paramCount)
        {
        }

        public override bool IsDiscount()
        {
            return false;
        }

        public override bool IsStorno()
        {
            return true;
        }

        /// <summary>
        /// Dispatch goes to the parser's StornoMarkup method, and the reply type is
        /// StornoMarkupResponse.
        /// </summary>
        public override Response GetResponse(IAfpIO parser)
        {
            return parser.StornoMarkup(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (StornoMarkupResponse);
        }
    }
}
