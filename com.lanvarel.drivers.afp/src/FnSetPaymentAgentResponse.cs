/*
 * Reply to the payment-agent command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnSetPaymentAgentResponse : Response
    {
        public FnSetPaymentAgentResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnSetPaymentAgentResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.FnSetPaymentAgent, paramCount)
        {
        }
    }
}
