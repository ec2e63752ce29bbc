/*
 * Adds only a command code and a response type to FnDocNumRequest, which stores the document
 * number in slot 0 and parses it. GetResponse routes the request to
 * IAfpIO.FnQueryDocTlvFromArchive, and the expected type replaces the base's generic Response.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reads an archived document's TLV data, using FnQueryDocTlvFromArchive.
    /// </summary>
    public class FnQueryDocTlvFromArchiveRequest:FnDocNumRequest
    {
        public FnQueryDocTlvFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocTlvFromArchiveRequest(string password, byte token,string fdNum, int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnQueryDocTlvFromArchive, fdNum, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryDocTlvFromArchive(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryDocTlvFromArchiveResponse);
        }
    }
}
