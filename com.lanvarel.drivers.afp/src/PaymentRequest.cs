/*
 * Payment request that uses the PaymentBaseRequest layout and type check under the Payment
 * command. It dispatches to the parser's Payment method and pairs with PaymentResponse.
 */
namespace com.lanvarel.drivers.afp
{
    public class PaymentRequest : PaymentBaseRequest
    {
        public PaymentRequest(byte[] buffer)
            : base(buffer)
        { }

        public PaymentRequest(string password, byte token, string type, string total, string text, int paramCount = 0)
            : base(password, token, Afp.CmdCode.Payment, type, total, text, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.Payment(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(PaymentResponse);
        }

    }
}
