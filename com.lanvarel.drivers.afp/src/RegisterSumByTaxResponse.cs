/*
 * Success reply for RegisterSumByTax with no parameter slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class RegisterSumByTaxResponse : Response
    {
        public RegisterSumByTaxResponse(byte token)
            : base(token, Afp.CmdCode.RegisterSumByTax)
        {
        }
    }
}
