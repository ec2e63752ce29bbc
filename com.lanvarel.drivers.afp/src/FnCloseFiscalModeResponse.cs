/*
 * Reply to FnCloseFiscalMode with no fields of its own, built either from a received buffer or
 * from a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnCloseFiscalModeResponse : Response
    {
        public FnCloseFiscalModeResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnCloseFiscalModeResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FnCloseFiscalMode, paramCount)
        {
        }
    }
}
