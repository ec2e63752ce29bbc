/*
 * Success reply for the RegisterSumBySection command with no parameter slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class RegisterSumBySectionResponse : Response
    {
        public RegisterSumBySectionResponse(byte token)
            : base(token, Afp.CmdCode.RegisterSumBySection)
        {
        }
    }
}
