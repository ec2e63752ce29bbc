/*
 * Reply to PrintXReport with no parameters: it parses a packet or opens an empty success reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class XReportResponse : Response
    {
        public XReportResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public XReportResponse(byte token)
            : base(token, Wnji.CmdCode.PrintXReport)
        {
        }
    }
}
