/*
 * Builds the correction-receipt command from eleven string parameters stored at fixed indices 0 to
 * 10, and converts them back on demand. Amounts become BigDecimal, the operation type and tax
 * number become int, the correction type becomes a byte and the reason date becomes a DateTime.
 * OnCheck adds a tax-number range check to the base checks, GetResponse routes the request to
 * IWnjiIO.FnCorrectionReceipt, and the expected reply is FnCorrectionReceiptResponse.
 */
using System;

using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
{
    public class FnCorrectionReceiptRequest : Request
    {
        /// <summary>
        /// These are slot indices into Params: the constructor writes each argument to its slot and
        /// the getters read the same slots back.
        /// </summary>
        private const int RecType      = 0;
        private const int CashTotal    = 1;
        private const int EmoneyTotal  = 2;
        private const int AdvanceTotal = 3;
        private const int CreditTotal  = 4;
        private const int OtherTotal   = 5;
        private const int TaxNum       = 6;
        private const int CorrectionType = 7;
        private const int ReasonName   = 8;
        private const int ReasonDate   = 9;
        private const int ReasonNum    = 10;

        public FnCorrectionReceiptRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 11 covers the eleven fixed slots, indices 0 to 10, before any extra ones.
        /// </summary>
        public FnCorrectionReceiptRequest(string password, byte token, string recType, string cashTotal, string emoneyTotal,
                        string advanceTotal, string creditTotal, string otherTotal, string taxNum, string correctionType,
                        string reasonName, string reasonDate, string reasonNum, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnCorrectionReceipt, paramCount + 11)
        {
            Params[RecType]        = recType;
            Params[CashTotal]      = cashTotal;
            Params[EmoneyTotal]    = emoneyTotal;
            Params[AdvanceTotal]   = advanceTotal;
            Params[CreditTotal]    = creditTotal;
            Params[OtherTotal]     = otherTotal;
            Params[TaxNum]         = taxNum;
            Params[CorrectionType] = correctionType;
            Params[ReasonName]     = reasonName;
            Params[ReasonDate]     = reasonDate;
            Params[ReasonNum]      = reasonNum;
        }

        /// <summary>
        /// Reads the RecType slot, and Convert.ToInt32 throws FormatException on non-numeric text.
        /// </summary>
        public int GetOperationType()
        {
            return Convert.ToInt32(Params[RecType]);
        }

        /// <summary>
        /// Each total getter builds a new BigDecimal from the stored string on every call.
        /// </summary>
        public BigDecimal GetCashTotal()
        {
            return new BigDecimal(Params[CashTotal]);
        }

        public BigDecimal GetEmoneyTotal()
        {
            return new BigDecimal(Params[EmoneyTotal]);
        }

        public BigDecimal GetAdvanceTotal()
        {
            return new BigDecimal(Params[AdvanceTotal]);
        }

        public BigDecimal GetCreditTotal()
        {
            return new BigDecimal(Params[CreditTotal]);
        }

        public BigDecimal GetOtherTotal()
        {
            return new BigDecimal(Params[OtherTotal]);
        }

        /// <summary>
        /// An empty string maps to 0xFF instead of being parsed: for example "" gives 0xFF and "1"
        /// gives 1.
        /// </summary>
        public byte GetCorrectionType()
        {
            return Params[CorrectionType] == string.Empty ? (byte) 0xFF : Convert.ToByte(Params[CorrectionType]);
        }

        public string GetReasonName()
        {
            return Params[ReasonName];
        }

        /// <summary>
        /// Parses the stored date with Wnji.StrToDateTime, passing "000000" as the second argument.
        /// </summary>
        public DateTime GetReasonDate()
        {
            return Wnji.StrToDateTime(Params[ReasonDate], "000000");
        }

        public string GetReasonNum()
        {
            return Params[ReasonNum];
        }

        /// <summary>
        /// A null or empty tax number yields 0, so an omitted value passes the OnCheck limit.
        /// </summary>
        public int GetTaxNum()
        {
    	    return Params[TaxNum].IsNullOrEmpty() ? 0 : Convert.ToInt32(Params[TaxNum]);
        }

        /// <summary>
        /// Runs the base checks first, then rejects tax numbers above 7 with WrongFormatOrParam.
        /// For example "8" throws, while "7" or "" passes.
        /// </summary>
        public override void OnCheck(IWnjiIO parser)
        {
            base.OnCheck(parser);

            int taxNum = GetTaxNum();

            if (taxNum > 7)
            {
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnCorrectionReceipt(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnCorrectionReceiptResponse);
        }
    }
}
