/*
 * Adds only a command code and a response type to FnDocNumRequest, which stores and parses the
 * document number. GetResponse routes the request to IAfpIO.FnQueryDocFromArchive, and the
 * expected type replaces the base's generic Response with FnQueryDocFromArchiveResponse.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reads an archived document by number, using the FnQueryDocFromArchive command.
    /// </summary>
    public class FnQueryDocFromArchiveRequest:FnDocNumRequest
    {
        public FnQueryDocFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocFromArchiveRequest(string password, byte token,string fdNum, int paramCount = 0) 
            : base(password, token,Afp.CmdCode.FnQueryDocFromArchive, fdNum,paramCount)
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
