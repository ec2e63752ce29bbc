/*
 * Reply to FmSetClone with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FmSetCloneResponse : Response
    {
        public FmSetCloneResponse(byte[] buffer) : base(buffer)
        {
        }

        public FmSetCloneResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FmSetClone, paramCount)
        {
        }
    }
}
