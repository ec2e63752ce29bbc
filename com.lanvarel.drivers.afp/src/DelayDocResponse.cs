/*
 * Reply to DelayDoc with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class DelayDocResponse : Response
    {
        public DelayDocResponse(byte[] buffer) : base(buffer)
        {
        }

        public DelayDocResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.DelayDoc, paramCount)
        {
        }
    }
}
