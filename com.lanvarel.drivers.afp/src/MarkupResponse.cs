/*
 * Reply to the markup command; it holds only the token, the command code and paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class MarkupResponse : Response
    {
        public MarkupResponse(byte[] buffer) : base(buffer)
        {
        }

        public MarkupResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.Markup, paramCount)
        {
        }
    }
}
