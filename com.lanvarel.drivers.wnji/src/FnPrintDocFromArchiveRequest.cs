/*
 * Builds the archive print command with a document number in slot 0, routes it to
 * IWnjiIO.FnPrintDocFromArchive and expects FnPrintDocFromArchiveResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnPrintDocFromArchiveRequest : Request
    {
        private const int DocNum = 0;

        public FnPrintDocFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Stores the document number exactly as given. It is parsed only when GetDocNum is called,
        /// so bad text shows up there as a Convert exception.
        /// </summary>
        public FnPrintDocFromArchiveRequest(string password, byte token, string docNum, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnPrintDocFromArchive, paramCount + 1)
        {
            Params[DocNum] = docNum;
        }

        public int GetDocNum()
        {
            return Convert.ToInt32(Params[DocNum]);
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnPrintDocFromArchive(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnPrintDocFromArchiveResponse);
        }
    }
}
