/*
 * Builds the payment-agent command with one value in slot 0, which is parsed to a byte when read
 * and dispatched to IWnjiIO.FnSetPaymentAgent.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnSetPaymentAgentRequest : Request
    {
        private const int PaymentAgent = 0;

        public FnSetPaymentAgentRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnSetPaymentAgentRequest(string password, byte token, string paymentAgent, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnSetPaymentAgent, paramCount + 1)
        {
            Params[PaymentAgent] = paymentAgent;
        }

        /// <summary>
        /// Convert.ToByte throws on non-numeric text or values above 255, so the stored text is
        /// only validated at this point.
        /// </summary>
        public byte GetPaymentAgent()
        {
            return Convert.ToByte(Params[PaymentAgent]);
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnSetPaymentAgent(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetPaymentAgentResponse);
        }
    }
}
