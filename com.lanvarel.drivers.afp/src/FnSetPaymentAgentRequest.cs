/*
 * Keeps the payment-agent value as text in slot 0 and dispatches to the parser's FnSetPaymentAgent
 * method, expecting an FnSetPaymentAgentResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnSetPaymentAgentRequest : Request
    {
        private const int PaymentAgent = 0;

        public FnSetPaymentAgentRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public FnSetPaymentAgentRequest(String password, byte token, String paymentAgent, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnSetPaymentAgent, paramCount + 1)
        {
            Params[PaymentAgent] = paymentAgent;
        }

        public byte GetPaymentAgent()
        {
            // Parses the stored text as a byte, so only 0 to 255 is accepted; other text throws
            // from Convert.ToByte.
            return Convert.ToByte(Params[PaymentAgent]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnSetPaymentAgent(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetPaymentAgentResponse);
        }
    }
}
