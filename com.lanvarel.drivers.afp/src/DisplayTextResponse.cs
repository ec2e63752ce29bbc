/*
 * Reply to DisplayText with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class DisplayTextResponse : Response
    {
        public DisplayTextResponse(byte[] buffer) : base(buffer)
        {
        }

        public DisplayTextResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.DisplayText, paramCount)
        {
        }
    }
}
