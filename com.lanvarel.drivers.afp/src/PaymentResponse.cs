/*
 * Reply to the payment command; it holds only the token, the command code and paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PaymentResponse : Response
    {
        public PaymentResponse(byte[] buffer) : base(buffer)
        {
        }

        public PaymentResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.Payment, paramCount)
        {
        }
    }
}
