/*
 * Stores the document number as text in slot 0, and the base receives paramCount + 1 as the count.
 * GetDocNum parses the slot with Convert.ToInt32, so empty or non-numeric text throws. GetResponse
 * routes the request to IAfpIO.FnPrintDocFromArchive.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Печать документа из фискального накопителя
    /// </summary>
    public class FnPrintDocFromArchiveRequest:Request
    {
        private const int DocNum = 0;

        public FnPrintDocFromArchiveRequest(byte[] buffer):base(buffer)
        {
        }

        public FnPrintDocFromArchiveRequest(string password, byte token, string docNum, int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnPrintDocFromArchive, paramCount + 1)
        {
            Params[DocNum] = docNum;
        }

        public int GetDocNum()
        {
            return Convert.ToInt32(Params[DocNum]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnPrintDocFromArchive(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnPrintDocFromArchiveResponse);
        }
    }
}
