/*
 * Adds only a command code and a response type to FnDocNumRequest, which stores the document
 * number in slot 0 and parses it. GetResponse routes the request to
 * IAfpIO.FnQueryDocTlvFromArchiveByString, and the expected type replaces the base's generic
 * Response with FnQueryDocTlvFromArchiveByStringResponse.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reads an archived document's TLV data in string form, using FnQueryDocTlvFromArchiveByString.
    /// </summary>
    public class FnQueryDocTlvFromArchiveByStringRequest:FnDocNumRequest
    {
        public FnQueryDocTlvFromArchiveByStringRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocTlvFromArchiveByStringRequest(string password, byte token, string fdNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnQueryDocTlvFromArchiveByString, fdNum, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryDocTlvFromArchiveByString(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryDocTlvFromArchiveByStringResponse);
        }
    }
}
