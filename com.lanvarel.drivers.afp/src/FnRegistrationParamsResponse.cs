/*
 * Builds or parses the reply to the registration-parameters command as a flat array of string
 * parameters held by the base Response. Each building constructor fills slots 0 to 6 with date,
 * time, tax id, registration number, tax, mode and reason. It then passes the document number, the
 * fiscal sign, Params and offset 7 to FnFiscalParamsResponse. The base is sized paramCount + 7 +
 * FnFiscalParamsResponse.ParamCount, so a subclass can ask for extra slots and fill them after
 * this constructor returns. Getters read back by fixed index, and GetFdNum and GetFiscalSign read
 * slots 7 and 8.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.afp
{
    public class FnRegistrationParamsResponse : Response
    {
        /// <summary>
        /// Date and Time both come from the same DateTime, split into two text slots by
        /// Afp.DateToStr and Afp.TimeToStr.
        /// </summary>
        private const int Date = 0;
        private const int Time = 1;
        private const int TaxId = 2;
        private const int RegNum = 3;
        private const int Tax = 4;
        private const int Mode = 5;
        private const int RegistrationReason = 6;
        private readonly FnFiscalParamsResponse _data;

        /// <summary>
        /// This is the number of this class's own slots and also the offset of the fiscal block
        /// that follows them.
        /// </summary>
        private const int CurrentParamCount = 7;

        /// <summary>
        /// Parsing path: the base builds Params from buffer, and the getters index into whatever it
        /// holds.
        /// </summary>
        public FnRegistrationParamsResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The size covers this class's seven slots, the fiscal block and paramCount extra slots
        /// for a subclass.
        /// </summary>
        public FnRegistrationParamsResponse(byte token, ReRegistrationSummaryOut data, int paramCount = 0) : base(token, Afp.CmdCode.FnRegistrationParams, paramCount + CurrentParamCount + FnFiscalParamsResponse.ParamCount)
        {
            Params[Date] = Afp.DateToStr(data.GetTime());
            Params[Time] = Afp.TimeToStr(data.GetTime());
            Params[TaxId] = data.GetTaxId();
            Params[RegNum] = data.GetRegNumber();
            // Casting to byte before ToString stores the numeric text, e.g. a value of 3 becomes
            // "3".
            Params[Tax] = ((byte) data.GetTax()).ToString();
            Params[Mode] = ((byte) data.GetMode()).ToString();
            Params[RegistrationReason] = ((byte) data.GetReason()).ToString();

            _data = new FnFiscalParamsResponse(data.GetFDNumber(), (uint) data.GetFiscalSign(), Params, CurrentParamCount);
        }

        /// <summary>
        /// Taking cmd lets FnRegistrationParams_1_1_Response reuse this layout under its own
        /// command code.
        /// </summary>
        public FnRegistrationParamsResponse(byte token, Afp.CmdCode cmd, ReRegistrationSummaryOut1_1 data, int paramCount = 0) : base(token, cmd, paramCount + CurrentParamCount + FnFiscalParamsResponse.ParamCount)
        {
            Params[Date] = Afp.DateToStr(data.GetTime());
            Params[Time] = Afp.TimeToStr(data.GetTime());
            Params[TaxId] = data.GetTaxId();
            Params[RegNum] = data.GetRegNumber();
            Params[Tax] = ((byte) data.GetTax()).ToString();
            Params[Mode] = ((byte) data.GetMode()).ToString();
            // The change code goes through int to uint, so a negative value wraps, e.g. -1 is
            // stored as "4294967295".
            Params[RegistrationReason] = ((uint)(int) data.GetRegParamsChangeCode()).ToString();

            _data = new FnFiscalParamsResponse(data.GetFDNumber(), (uint) data.GetFiscalSign(), Params, CurrentParamCount);
        }

        public FnRegistrationParamsResponse(byte token, System.DateTime time, string taxId, string regNum,
                byte taxMode, byte opMode, uint regParamsChangeCode,
                int fdNum, int fiscalSign, int paramCount = 0) : base(token, Afp.CmdCode.FnRegistrationParams, paramCount + CurrentParamCount + FnFiscalParamsResponse.ParamCount)
        {
            Params[Date] = Afp.DateToStr(time);
            Params[Time] = Afp.TimeToStr(time);
            Params[TaxId] = taxId;
            Params[RegNum] = regNum;
            Params[Tax] = taxMode.ToString();
            Params[Mode] = opMode.ToString();
            Params[RegistrationReason] = regParamsChangeCode.ToString();

            // A negative fiscalSign wraps when cast to uint, just as the change code does.
            _data = new FnFiscalParamsResponse(fdNum, (uint) fiscalSign, Params, CurrentParamCount);
        }

        public string GetDate()
        {
            return Params[Date];
        }

        public string GetTime()
        {
            return Params[Time];
        }

        public string GetTaxId()
        {
            return Params[TaxId];
        }

        public string GetRegNum()
        {
            return Params[RegNum];
        }

        public string GetTax()
        {
            return Params[Tax];
        }

        public string GetMode()
        {
            return Params[Mode];
        }

        public string GetRegistrationReason()
        {
            return Params[RegistrationReason];
        }

        public string GetFdNum()
        {
            return Params[CurrentParamCount];
        }

        public string GetFiscalSign()
        {
            return Params[CurrentParamCount + 1];
        }
    }
}
