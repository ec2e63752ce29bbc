/*
 * Reply to FnQueryLastFiscalDocParams with the last fiscal document number in slot 0 and its
 * fiscal sign in slot 1, both as unsigned decimal text.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryLastFiscalDocParamsResponse : Response
    {
        private const int FDNum = 0;
        private const int FiscalSign = 1;

        public FnQueryLastFiscalDocParamsResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Uses its own indices rather than FnFiscalParamsResponse, though with the same 0 and 1
        /// layout, and adds 2 to paramCount.
        /// </summary>
        public FnQueryLastFiscalDocParamsResponse(byte token, uint fdNum, uint fiscalSign, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryLastFiscalDocParams, paramCount + 2)
        {
            Params[FDNum] = fdNum.ToString();
            Params[FiscalSign] = fiscalSign.ToString();
        }


        public string GetFdNum()
        {
            return Params[FDNum];
        }


        public string GetFiscalSign()
        {
            return Params[FiscalSign];
        }
    }
}
