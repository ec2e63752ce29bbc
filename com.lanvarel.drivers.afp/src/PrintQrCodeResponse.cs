/*
 * Reply to the print-QR-code command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PrintQrCodeResponse : Response
    {
        public PrintQrCodeResponse(byte[] buffer) : base(buffer)
        {
        }

        public PrintQrCodeResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.PrintQrCode, paramCount)
        {
        }
    }
}
