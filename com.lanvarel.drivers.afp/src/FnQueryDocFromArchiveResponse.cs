/*
 * Reply to FnQueryDocFromArchive with the document type code, the OFD receipt sign and the
 * document body, in slots 0 to 2.
 */
using com.lanvarel.fn7.dto;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryDocFromArchiveResponse : Response
    {
        private const int DocType = 0;
        private const int OFDSign = 1;
        private const int Data = 2;

        public FnQueryDocFromArchiveResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocFromArchiveResponse(byte token, FDByNumOut data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryDocFromArchive, paramCount + 3)
        {
            // The type enum is cast to int so that its number is stored.
            Params[DocType] = ((int) data.GetDocType()).ToString();
            Params[OFDSign] = data.GetReceiptFromOFD().ToString();
            // The raw byte array is turned into text with Afp.ByteToStr so that it fits the string
            // parameter list; GetData returns that text, not bytes.
            Params[Data] = Afp.ByteToStr(data.GetDataArray());
        }

        public string GetDocType()
        {
            return Params[DocType];
        }

        public string GetOfdSign()
        {
            return Params[OFDSign];
        }


        public string GetData()
        {
            return Params[Data];
        }
    }
}
