/*
 * Reply to the client-address command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnSetClientAddressResponse : Response
    {
        public FnSetClientAddressResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnSetClientAddressResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.FnClientAddress, paramCount)
        {
        }
    }
}
