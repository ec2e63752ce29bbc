/*
 * Status-flags reply writing a fatal status, current flags and document status as decimal text to
 * slots 0–2. Unlike QueryStatusFlags2Response, it has one constructor, which takes values, and no
 * getters.
 */
namespace com.lanvarel.drivers.afp
{
    public class QueryStatusFlagsResponse : Response
    {
        private const int FatalStatus = 0;
        private const int CurFlagsStatus = 1;
        private const int DocStatus = 2;

        public QueryStatusFlagsResponse(byte token, int fatalStatus, int curFlagsStatus, int docStatus, int paramCount = 0) : base(token, Afp.CmdCode.QueryStatusFlags, paramCount + 3)
        {
            Params[FatalStatus] = fatalStatus.ToString();
            Params[CurFlagsStatus] = curFlagsStatus.ToString();
            Params[DocStatus] = docStatus.ToString();
        }
    }
}
