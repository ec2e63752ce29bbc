/*
 * Adds only a command code and a response type to FnDocNumRequest, which stores the document
 * number in slot 0 and parses it. GetResponse routes the request to
 * IAfpIO.FnQueryOfdReceiptFromArchive, and the expected type replaces the base's generic Response.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reads the archived receipt for a document number, using FnQueryOfdReceiptFromArchive.
    /// </summary>
    public class FnQueryOfdReceiptFromArchiveRequest:FnDocNumRequest
    {
        public FnQueryOfdReceiptFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryOfdReceiptFromArchiveRequest(string password, byte token, string fdNum,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnQueryOfdReceiptFromArchive,fdNum, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryOfdReceiptFromArchive(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryOfdReceiptFromArchiveResponse);
        }
    }
}
