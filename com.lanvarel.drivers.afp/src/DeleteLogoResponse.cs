/*
 * Reply to DeleteLogo with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class DeleteLogoResponse : Response
    {
        public DeleteLogoResponse(byte[] buffer) : base(buffer)
        {
        }

        public DeleteLogoResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.DeleteLogo, paramCount)
        {
        }
    }
}
