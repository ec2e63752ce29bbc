/*
 * Reply to the print-barcode command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PrintBarCodeResponse : Response
    {
        public PrintBarCodeResponse(byte[] buffer) : base(buffer)
        {
        }

        public PrintBarCodeResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.PrintBarCode, paramCount)
        {
        }
    }
}
