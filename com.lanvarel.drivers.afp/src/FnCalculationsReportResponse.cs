/*
 * Reply to FnCalculationsReport with four text slots. The fiscal document number and fiscal sign
 * are written through an FnFiscalParamsResponse view at offset 0, followed by the count of
 * unapproved documents and the date of the first one. The getters read the shared Params array
 * directly, so they rely on that view writing into slots 0 and 1.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.afp
{
    public class FnCalculationsReportResponse : Response
    {
        private readonly FnFiscalParamsResponse _data;

        private const int DocCount = 2;
        private const int DocDate = 3;
        private const int CurrentParamCount = 2;

        public FnCalculationsReportResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The slot count is paramCount + 2 + 2: two for the fiscal pair, and two for the local
        /// values at indices 2 and 3.
        /// </summary>
        public FnCalculationsReportResponse(byte token, MakeCalculationReportOut data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnCalculationsReport, paramCount + FnFiscalParamsResponse.ParamCount + CurrentParamCount)
        {
            // The fiscal sign is cast to uint before it is turned into text.
            _data = new FnFiscalParamsResponse(data.GetFDNumber(), (uint) data.GetFiscalSign(), Params, 0);
            Params[DocCount] = data.GetUnapprovedDocsCount().ToString();
            Params[DocDate] = Afp.DateToStr(data.GetFirstUnapprovedDocDate());
        }


        public string GetFdNum()
        {
            return Params[FnFiscalParamsResponse.FDNum];
        }


        public string GetFiscalSign()
        {
            return Params[FnFiscalParamsResponse.FiscalSign];
        }


        public string GetDocCount()
        {
            return Params[DocCount];
        }


        public string GetDocDate()
        {
            return Params[DocDate];
        }
    }
}
