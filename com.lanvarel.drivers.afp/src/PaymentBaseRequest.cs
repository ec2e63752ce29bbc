/*
 * Abstract base for payment requests that holds a payment type, a total and a text in slots 0 to
 * 2; derived classes may add their own slots after these. Values stay strings in Params and the
 * getters convert them on demand. OnCheck adds an upper limit on the payment type to the base
 * checks.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public abstract class PaymentBaseRequest : Request
    {
        /// <summary>
        /// Highest payment type that OnCheck lets through.
        /// </summary>
        private const int MaxPaymentType = 15;
        private const int Type = 0;
        private const int Total = 1;
        private const int Text = 2;

        protected PaymentBaseRequest(byte[] buffer)
            : base(buffer)
        {
        }

        protected PaymentBaseRequest(String password, byte token, Afp.CmdCode cmd, String type, String total, String text, int paramCount = 0)
            : base(password, token, cmd, paramCount + 3)
        {
            Params[Type] = type;
            Params[Total] = total;
            Params[Text] = text;
        }

        public int GetPaymentType()
        {
            return Convert.ToInt32(Params[Type]);
        }

        public BigDecimal GetTotal()
        {
            return new BigDecimal(Params[Total]);
        }

        public String GetText()
        {
            return Params[Text];
        }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);
            // Type 15 passes and 16 throws WrongFormatOrParam. Because the type is parsed here,
            // non-numeric text throws from Convert.ToInt32 before the comparison.
            if (GetPaymentType() > MaxPaymentType)
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
