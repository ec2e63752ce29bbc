/*
 * Reply to the pay-in/out command; it holds only the token, the command code and paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PayInOutResponse : Response
    {
        public PayInOutResponse(byte[] buffer) : base(buffer)
        {
        }

        public PayInOutResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.PayInOut, paramCount)
        {
        }
    }
}
