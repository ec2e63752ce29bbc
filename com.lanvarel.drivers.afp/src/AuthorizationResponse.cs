/*
 * Reply to Authorization with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class AuthorizationResponse : Response
    {
        public AuthorizationResponse(byte[] buffer) : base(buffer)
        {
        }

        public AuthorizationResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.Authorization, paramCount)
        {
        }
    }
}
