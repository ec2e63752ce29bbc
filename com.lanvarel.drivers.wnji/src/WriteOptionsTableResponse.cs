/*
 * Reply to WriteOptionsTable with no parameters: it parses a packet or opens an empty success
 * reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class WriteOptionsTableResponse : Response
    {
        public WriteOptionsTableResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public WriteOptionsTableResponse(byte token)
            : base(token, Wnji.CmdCode.WriteOptionsTable)
        {
        }
    }
}
