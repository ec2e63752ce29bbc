/*
 * Reply to the taxation-system command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnSetTaxationSystemResponse : Response
    {
        public FnSetTaxationSystemResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnSetTaxationSystemResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.FnSetTaxationSystem, paramCount)
        {
        }
    }
}
