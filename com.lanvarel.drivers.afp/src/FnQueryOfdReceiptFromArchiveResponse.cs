/*
 * Reply to FnQueryOfdReceiptFromArchive with one slot holding the OFD receipt bytes as text.
 */
using com.lanvarel.fn7.dto;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryOfdReceiptFromArchiveResponse : Response
    {
        private const int Data = 0;

        public FnQueryOfdReceiptFromArchiveResponse(byte[] buffer) : base(buffer)
        {
            
        }

        public FnQueryOfdReceiptFromArchiveResponse(byte token, OFDReceiptByNumOut data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryOfdReceiptFromArchive, paramCount + 1)
        {
            // Afp.ByteToStr turns the receipt bytes into the string form the parameter list needs;
            // the slot count is paramCount + 1.
            Params[Data] = Afp.ByteToStr(data.GetOFDReceipt());
        }


        public string GetData()
        {
            return Params[Data];
        }
    }
}
