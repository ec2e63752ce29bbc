/*
 * Reply to the print-additional-text command; it holds only the token, the command code and
 * paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PrintAdditionalTextResponse : Response
    {
        public PrintAdditionalTextResponse(byte[] buffer) : base(buffer)
        {
        }

        public PrintAdditionalTextResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.PrintAdditionalText, paramCount)
        {
        }
    }
}
