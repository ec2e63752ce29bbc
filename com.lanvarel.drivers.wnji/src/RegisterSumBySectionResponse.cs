/*
 * Reply to RegisterSumBySection with no parameters: it either parses a received packet or opens an
 * empty success reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class RegisterSumBySectionResponse : Response
    {
        public RegisterSumBySectionResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public RegisterSumBySectionResponse(byte token)
            : base(token, Wnji.CmdCode.RegisterSumBySection)
        {
        }
    }
}
