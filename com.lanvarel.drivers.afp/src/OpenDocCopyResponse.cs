/*
 * Reply to the open-document-copy command; it holds only the token, the command code and
 * paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class OpenDocCopyResponse : Response
    {
        public OpenDocCopyResponse(byte[] buffer) : base(buffer)
        {
        }

        public OpenDocCopyResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.OpenDocCopy, paramCount)
        {
        }
    }
}
