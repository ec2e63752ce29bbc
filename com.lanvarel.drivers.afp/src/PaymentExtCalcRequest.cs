/*
 * Payment request for the PaymentExtCalc command. It adds a TotalExtCalc amount in slot 3, after
 * the three base payment slots, and dispatches to the parser's PaymentExtCalc method.
 */
using System;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.afp
{
    public class PaymentExtCalcRequest : PaymentBaseRequest
    {
        private const int TotalExtCalc = 3;

        public PaymentExtCalcRequest(byte[] buffer)
            : base(buffer)
        { }

        /// <summary>
        /// Passes paramCount + 1 so that slot 3 exists beyond the base's own three.
        /// </summary>
        public PaymentExtCalcRequest(String password, byte token, String type, String total, String text, String totalExtCalc, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PaymentExtCalc, type, total, text, paramCount + 1)
        {
            Params[TotalExtCalc] = totalExtCalc;
        }

        public BigDecimal GetTotalExtCalc()
        {
            // A stored value for which IsNullOrEmpty is true reads as BigDecimal.ZERO and is not
            // parsed.
            if (Params[TotalExtCalc].IsNullOrEmpty())
                return BigDecimal.ZERO;

            return new BigDecimal(Params[TotalExtCalc]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PaymentExtCalc(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PaymentExtCalcResponse);
        }

    }
}
