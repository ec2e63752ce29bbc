/*
 * Reply to TechReset with no parameters: it parses a packet or opens an empty success reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class TechResetResponse : Response
    {
        public TechResetResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public TechResetResponse(byte token)
            : base(token, Wnji.CmdCode.TechReset)
        {
        }
    }
}
