namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reads an archived document by number, using the FN_QUERY_DOC_FROM_ARCHIVE command.
    /// </summary>
    public class FnQueryDocFromArchiveRequest:FnDocNumRequest
    {
        public FnQueryDocFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocFromArchiveRequest(string password, byte token,string fdNum, int paramCount = 0) 
            : base(password, token,Afp.CmdCode.FN_QUERY_DOC_FROM_ARCHIVE, fdNum,paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryDocFromArchive(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryDocFromArchiveResponse);
        }
    }
}
