/*
 * Reply for SetLogo with no parameters, built from a received packet or as a success reply from a
 * token.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class SetLogoResponse : Response
    {
        public SetLogoResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public SetLogoResponse(byte token)
            : base(token, Afp.CmdCode.SetLogo)
        {
        }
    }
}
