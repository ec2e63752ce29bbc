/*
 * Reply to WorkBegin with no parameters: it parses a packet or opens an empty success reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class WorkBeginResponse : Response
    {
        public WorkBeginResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public WorkBeginResponse(byte token)
            : base(token, Wnji.CmdCode.WorkBegin)
        {
        }
    }
}
