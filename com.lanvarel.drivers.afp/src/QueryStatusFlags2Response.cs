/*
 * Status-flags reply holding the current flags and the document status as decimal text in slots 0
 * and 1. The getters return the text and leave parsing to callers, and the buffer constructor
 * fills both slots from a received packet.
 */
namespace com.lanvarel.drivers.afp
{
    public class QueryStatusFlags2Response : Response
    {
        private const int CurFlagsStatus = 0;
        private const int DocStatus = 1;

        public QueryStatusFlags2Response(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 2 covers both named slots, and any extra slots start at index 2.
        /// </summary>
        public QueryStatusFlags2Response(byte token, int curFlagsStatus, int docStatus, int paramCount = 0)
            : base(token, Afp.CmdCode.QueryStatusFlags2, paramCount + 2)
        {
            Params[CurFlagsStatus] = curFlagsStatus.ToString();
            Params[DocStatus] = docStatus.ToString();
        }

        public string GetCurrentFlagsStatus()
        {
            return Params[CurFlagsStatus];
        }

        public string GetDocStatus()
        {
            return Params[DocStatus];
        }
    }
}
