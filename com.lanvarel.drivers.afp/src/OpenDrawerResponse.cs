/*
 * Reply to the open-drawer command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class OpenDrawerResponse : Response
    {
        public OpenDrawerResponse(byte[] buffer) : base(buffer)
        {
        }

        public OpenDrawerResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.OpenDrawer, paramCount)
        {
        }
    }
}
