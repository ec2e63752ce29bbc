/*
 * Reply to the work-begin command, built only from a request token.
 */
namespace com.lanvarel.drivers.afp
{
    public class WorkBeginResponse : Response
    {
        public WorkBeginResponse(byte token)
            : base(token, Afp.CmdCode.WorkBegin)
        {
        }
    }
}
