/*
 * Specialises FnDocNumRequest for the FnQueryOfdReceiptFromArchive command. fdNum becomes the
 * base's document number, and the request dispatches to IWnjiIO.FnQueryOfdReceiptFromArchive,
 * expecting FnQueryOfdReceiptFromArchiveResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryOfdReceiptFromArchiveRequest : FnDocNumRequest
    {
        public FnQueryOfdReceiptFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryOfdReceiptFromArchiveRequest(string password, byte token, string fdNum, int paramCount = 0)
    		: base(password, token, Wnji.CmdCode.FnQueryOfdReceiptFromArchive, fdNum, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryOfdReceiptFromArchive(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnQueryOfdReceiptFromArchiveResponse);
        }
    }
}
