/*
 * Base for cancelling a discount or a markup. Slot 0 holds the adjustment name and slot 1 its
 * value, and subclasses state through IsDiscount and IsStorno which kind they are.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public abstract class StornoAdjRequest : Request
    {
        private const int Name  = 0x00;
        private const int Value = 0x01;

        protected StornoAdjRequest(byte[] buffer) : base(buffer)
        {
        }

        protected StornoAdjRequest(string password, byte token, Afp.CmdCode cmd, string name, string value, int paramCount = 0)
            : base(password, token, cmd, paramCount + 2)
        {
            Params[Name] = name;
            Params[Value] = value;
        }

        public abstract bool IsDiscount();
        public abstract bool IsStorno();

        public string GetAdjName()
        {
            return Params[Name];
        }

        public BigDecimal GetAdjValue()
        {
            // The value text is parsed into a new BigDecimal on each call.
            return new BigDecimal(Params[Value]);
        }

        /// <summary>
        /// Plain Response is the default here, and each subclass overrides it with its own reply
        /// type.
        /// </summary>
        public override Type GetExpectedResponseType()
        {
            return typeof (Response);
        }
    }
}
