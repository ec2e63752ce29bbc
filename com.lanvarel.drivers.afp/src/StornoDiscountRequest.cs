/*
 * Cancels a discount. The name and value go into StornoAdjRequest's two slots with the
 * StornoDiscount command, and both IsDiscount and IsStorno return true.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class StornoDiscountRequest : StornoAdjRequest
    {
        public StornoDiscountRequest(byte[] buffer) : base(buffer)
        {
        }

        public StornoDiscountRequest(string password, byte token, string name, string value, int paramCount = 0)
            : base(password, token, Afp.CmdCode.StornoDiscount, name, value, paramCount)
        {
        }

        public override bool IsDiscount()
        {
            return true;
        }

        public override bool IsStorno()
        {
            return true;
        }

        /// <summary>
        /// The parser's StornoDiscount method builds the reply, which is expected to be a
        /// StornoDiscountResponse.
        /// </summary>
        public override Response GetResponse(IAfpIO parser)
        {
            return parser.StornoDiscount(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (StornoDiscountResponse);
        }
    }
}
