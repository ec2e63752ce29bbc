/*
 * Reply to RegisterSumByTax with no parameters: it parses a received packet or opens an empty
 * success reply.
 */
namespace com.lanvarel.drivers.wnji
{
    public class RegisterSumByTaxResponse : Response
    {
        public RegisterSumByTaxResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public RegisterSumByTaxResponse(byte token)
            : base(token, Wnji.CmdCode.RegisterSumByTax)
        {
        }
    }
}
