/*
 * Reply to Fiscalize with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FiscalizeResponse : Response
    {
        public FiscalizeResponse(byte[] buffer) : base(buffer)
        {
        }

        public FiscalizeResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.Fiscalize, paramCount)
        {
        }
    }
}
