/*
 * Reply to the print-text command; it holds only the token, the command code and paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PrintTextResponse : Response
    {
        public PrintTextResponse(byte[] buffer) : base(buffer)
        {
        }

        public PrintTextResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.PrintText, paramCount)
        {
        }
    }
}
