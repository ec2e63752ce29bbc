/*
 * Success reply for SetSpeed that carries only the token and command code.
 */
namespace com.lanvarel.drivers.afp
{
    public class SetSpeedResponse : Response
    {
        public SetSpeedResponse(byte token)
            : base(token, Afp.CmdCode.SetSpeed)
        {
        }
    }
}
