/*
 * Reply to FmEmergencyClosing with no fields of its own, built either from a received buffer or
 * from a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FmEmergencyClosingResponse : Response
    {
        public FmEmergencyClosingResponse(byte[] buffer) : base(buffer)
        {
        }

        public FmEmergencyClosingResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FmEmergencyClosing, paramCount)
        {
        }
    }
}
