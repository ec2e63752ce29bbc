/*
 * Reply with no fields of its own, tied to the FnReRegister command code and built from a buffer
 * or a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnRegisterResponse : Response
    {
        public FnRegisterResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnRegisterResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FnReRegister, paramCount)
        {
        }
    }
}
