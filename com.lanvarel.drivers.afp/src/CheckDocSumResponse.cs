/*
 * Reply to CheckDocSum with no fields of its own, built either from a received buffer or from a
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class CheckDocSumResponse : Response
    {
        public CheckDocSumResponse(byte[] buffer) : base(buffer)
        {
        }

        public CheckDocSumResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.CheckDocSum, paramCount)
        {
        }
    }
}
