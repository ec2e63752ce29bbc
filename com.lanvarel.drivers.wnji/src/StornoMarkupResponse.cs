/*
 * Reply to StornoMarkup with no parameters: it parses a packet or opens an empty success reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class StornoMarkupResponse : Response
    {
        public StornoMarkupResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public StornoMarkupResponse(byte token)
            : base(token, Wnji.CmdCode.StornoMarkup)
        {
        }
    }
}
