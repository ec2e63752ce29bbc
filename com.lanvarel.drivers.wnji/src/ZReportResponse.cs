/*
 * Reply to PrintZReport with no parameters: it parses a packet or opens an empty success reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class ZReportResponse : Response
    {
        public ZReportResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public ZReportResponse(byte token)
            : base(token, Wnji.CmdCode.PrintZReport)
        {
        }
    }
}
