/*
 * Reply to the reset-state command; it carries no data of its own beyond paramCount empty slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnResetStateResponse : Response
    {
        public FnResetStateResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnResetStateResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.FnResetState, paramCount)
        {
        }
    }
}
