/*
 * Reply to the open-day command; it holds only the token, the command code and paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class OpenDayResponse : Response
    {
        public OpenDayResponse(byte[] buffer) : base(buffer)
        {
        }

        public OpenDayResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.OpenDay, paramCount)
        {
        }
    }
}
