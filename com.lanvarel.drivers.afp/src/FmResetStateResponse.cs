/*
 * Reply to FmResetState with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FmResetStateResponse : Response
    {
        public FmResetStateResponse(byte[] buffer) : base(buffer)
        {
        }

        public FmResetStateResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FmResetState, paramCount)
        {
        }
    }
}
