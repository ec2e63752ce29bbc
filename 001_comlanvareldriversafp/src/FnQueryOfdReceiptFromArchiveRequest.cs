namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reads the archived receipt for a document number, using FN_QUERY_ARCHIVE_OFD_RECEIPT.
    /// </summary>
    public class FnQueryOfdReceiptFromArchiveRequest:FnDocNumRequest
    {
        public FnQueryOfdReceiptFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryOfdReceiptFromArchiveRequest(string password, byte token, string fdNum,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FN_QUERY_ARCHIVE_OFD_RECEIPT,fdNum, paramCount)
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
