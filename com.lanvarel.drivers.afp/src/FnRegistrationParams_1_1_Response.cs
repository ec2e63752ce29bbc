/*
 * Extends the registration-parameters reply with the OFD tax id and the extended mode, sent under
 * the 1_1 command code. It asks the base for paramCount + 2 more slots, then writes its own two
 * after the base has filled its slots.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.afp
{
    public class FnRegistrationParams_1_1_Response : FnRegistrationParamsResponse
    {
        /// <summary>
        /// Indices 9 and 10 come right after slots 7 and 8, which the base getters read as fiscal
        /// data.
        /// </summary>
        private const int OfdTaxId = 9;
        private const int ExtendedMode = 10;

        private const int CurrentParamCount = 2;

        public FnRegistrationParams_1_1_Response(byte[] buffer) : base(buffer)
        {
        }

        public FnRegistrationParams_1_1_Response(byte token, ReRegistrationSummaryOut1_1 data, int paramCount = 0) : base(token, Afp.CmdCode.FnRegistrationParams_1_1, data, paramCount + CurrentParamCount)
        {
            Params[OfdTaxId] = data.GetOfdTaxId();
            Params[ExtendedMode] = ((byte) data.GetExtendedMode()).ToString();
        }

        public string GetOfdTaxId()
        {
            return Params[OfdTaxId];
        }

        public string GetExtendedMode()
        {
            return Params[ExtendedMode];
        }
    }
}
