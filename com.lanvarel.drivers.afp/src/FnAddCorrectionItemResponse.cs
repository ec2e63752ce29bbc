/*
 * Reply to FnAddCorrectionItem with no fields of its own, built either from a received buffer or
 * from a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnAddCorrectionItemResponse : Response
    {
        public FnAddCorrectionItemResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnAddCorrectionItemResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FnAddCorrectionItem, paramCount)
        {
        }
    }
}
