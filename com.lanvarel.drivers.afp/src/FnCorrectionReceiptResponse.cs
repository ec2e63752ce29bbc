/*
 * Reply to FnCorrectionReceipt with no fields of its own, built either from a received buffer or
 * from a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnCorrectionReceiptResponse : Response
    {
        public FnCorrectionReceiptResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnCorrectionReceiptResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FnCorrectionReceipt, paramCount)
        {
        }
    }
}
