/*
 * Reply to the open-document command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class OpenDocResponse : Response
    {
        public OpenDocResponse(byte[] buffer) : base(buffer)
        {
        }

        public OpenDocResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.OpenDoc, paramCount)
        {
        }
    }
}
