/*
 * Success reply for SubTotal with no parameter slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class SubTotalResponse : Response
    {
        public SubTotalResponse(byte token) : base(token, Afp.CmdCode.SubTotal)
        {
        }
    }
}
