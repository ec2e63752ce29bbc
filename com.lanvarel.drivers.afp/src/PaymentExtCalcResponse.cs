/*
 * Reply to the external payment-calculation command; it holds only the token, the command code and
 * paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PaymentExtCalcResponse : Response
    {
        public PaymentExtCalcResponse(byte[] buffer) : base(buffer)
        {
        }

        public PaymentExtCalcResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.PaymentExtCalc, paramCount)
        {
        }
    }
}
