/*
 * Reply to CrashSystemClosing with no fields of its own, built either from a received buffer or
 * from a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class CrashSystemClosingResponse : Response
    {
        public CrashSystemClosingResponse(byte[] buffer) : base(buffer)
        {
        }

        public CrashSystemClosingResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.CrashSystemClosing, paramCount)
        {
        }
    }
}
