/*
 * Reply to the print-Z-report command, parsed from a received buffer or built from a request
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class ZReportResponse : Response
    {
        public ZReportResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public ZReportResponse(byte token)
            : base(token, Afp.CmdCode.PrintZReport)
        {
        }
    }
}
