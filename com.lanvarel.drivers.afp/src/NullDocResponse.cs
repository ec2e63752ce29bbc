/*
 * Reply to the null-document command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class NullDocResponse : Response
    {
        public NullDocResponse(byte[] buffer) : base(buffer)
        {
        }

        public NullDocResponse(byte token, int paramCount = 0): base(token, Afp.CmdCode.NullDoc, paramCount)
        {
        }
    }
}
