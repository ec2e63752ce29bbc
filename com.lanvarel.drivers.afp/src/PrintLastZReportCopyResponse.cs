/*
 * Reply to the print-last-Z-report-copy command; it holds only the token, the command code and
 * paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PrintLastZReportCopyResponse : Response
    {
        public PrintLastZReportCopyResponse(byte[] buffer) : base(buffer)
        {
        }

        public PrintLastZReportCopyResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.PrintLastZReportCopy, paramCount)
        {
        }
    }
}
