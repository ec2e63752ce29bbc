/*
 * Reply to the FnRegister command that writes the document number and fiscal sign through an
 * FnFiscalParamsResponse at offset 0, then reads them back directly from Params slots 0 and 1.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.afp
{
    public class FnFiscalizeResponse : Response
    {
        private readonly FnFiscalParamsResponse _data;

        /// <summary>
        /// It has no fields of its own, so the slot count is just paramCount + 2.
        /// </summary>
        private const int CurrentParamCount = 0;

        public FnFiscalizeResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnFiscalizeResponse(byte token, RegistrationOut data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnRegister, paramCount + FnFiscalParamsResponse.ParamCount + CurrentParamCount)
        {
            _data = new FnFiscalParamsResponse(data.GetFDNumber(), (uint) data.GetFiscalSign(), Params, 0);
        }

        public string GetFdNum()
        {
            return Params[0];
        }

        public string GetFiscalSign()
        {
            return Params[1];
        }
    }
}
