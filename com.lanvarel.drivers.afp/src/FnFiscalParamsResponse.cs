/*
 * Two-slot view over a response's parameter array: the fiscal document number at slot 0 and the
 * fiscal sign at slot 1, both as decimal text, placed from the given offset.
 */
using com.lanvarel.drivers.afp.response;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnFiscalParamsResponse : ResponseParams
    {
        /// <summary>
        /// These are public so that owning responses can read Params at these indices and size
        /// their arrays with ParamCount.
        /// </summary>
        public const int FDNum = 0;
        public const int FiscalSign = 1;
        public const int ParamCount = 2;

        public FnFiscalParamsResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnFiscalParamsResponse(int fdNum, uint fiscalSign, string[] respParams, int offset) :
            base(respParams, offset)
        {
            this[FDNum] = fdNum.ToString();
            this[FiscalSign] = fiscalSign.ToString();
        }


        public string GetFdNum()
        {
            return this[FDNum];
        }


        public string GetFiscalSign()
        {
            return this[FiscalSign];
        }
    }
}
