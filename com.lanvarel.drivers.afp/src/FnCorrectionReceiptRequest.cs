/*
 * Holds a correction receipt request as eleven string slots: receipt type, five payment totals,
 * tax number, correction type, and the reason name, date and number. The getters parse each slot
 * on demand and map empty text to a neutral value such as 0, BigDecimal.ZERO, byte.MaxValue or
 * DateTime.MinValue. OnCheck adds a range check on the tax number after the base checks.
 * GetResponse routes the request to IAfpIO.FnCorrectionReceipt.
 */
using System;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Запрос формирования кассового чека коррекции
    /// </summary>
    public class FnCorrectionReceiptRequest:Request
    {
        private const int RecType = 0;
        private const int CashTotal = 1;
        private const int EmoneyTotal = 2;
        private const int AdvanceTotal = 3;
        private const int CreditTotal = 4;
        private const int OtherTotal = 5;
        private const int TaxNum = 6;
        private const int CorrectionType = 7;
        private const int ReasonName = 8;
        private const int ReasonDate = 9;
        private const int ReasonNum = 10;

        public FnCorrectionReceiptRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// The count passed to the base is paramCount + 11, one for each value stored below at
        /// indices 0 to 10.
        /// </summary>
        public FnCorrectionReceiptRequest(string password, byte token, string recType, string cashTotal,
            string emoneyTotal, string advanceTotal,string creditTotal,string otherTotal,
            string taxNum, string correctionType, string reasonName,string reasonDate,
            string reasonNum,int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnCorrectionReceipt, paramCount + 11)
        {
            Params[RecType] = recType;
            Params[CashTotal] = cashTotal;
            Params[EmoneyTotal] = emoneyTotal;
            Params[AdvanceTotal] = advanceTotal;
            Params[CreditTotal] = creditTotal;
            Params[OtherTotal] = otherTotal;
            Params[TaxNum] = taxNum;
            Params[CorrectionType] = correctionType;
            Params[ReasonName] = reasonName;
            Params[ReasonDate] = reasonDate;
            Params[ReasonNum] = reasonNum;
        }

        public int GetOperationType()
        {
            // A null or empty receipt type reads as 0. Other text must parse as an Int32, or
            // Convert.ToInt32 throws.
            return Params[RecType].IsNullOrEmpty() ? 0 : Convert.ToInt32(Params[RecType]);
        }

        public BigDecimal GetCashTotal()
        {
            // A null or empty total reads as BigDecimal.ZERO. Any other text is handed to the
            // BigDecimal string constructor; the four getters below work the same way.
            return Params[CashTotal].IsNullOrEmpty() ? BigDecimal.ZERO : new BigDecimal(Params[CashTotal]);
        }

        public BigDecimal GetEmoneyTotal()
        {
            return Params[EmoneyTotal].IsNullOrEmpty() ? BigDecimal.ZERO : new BigDecimal(Params[EmoneyTotal]);
        }

        public BigDecimal GetAdvanceTotal()
        {
            return Params[AdvanceTotal].IsNullOrEmpty() ? BigDecimal.ZERO : new BigDecimal(Params[AdvanceTotal]);
        }

        public BigDecimal GetCreditTotal()
        {
            return Params[CreditTotal].IsNullOrEmpty() ? BigDecimal.ZERO : new BigDecimal(Params[CreditTotal]);
        }

        public BigDecimal GetOtherTotal()
        {
            return Params[OtherTotal].IsNullOrEmpty() ? BigDecimal.ZERO : new BigDecimal(Params[OtherTotal]);
        }

        public byte GetCorrectionType()
        {
            // Unlike the other getters, this one tests only for an empty string and not for null.
            // Empty maps to byte.MaxValue as a not-set marker, and other text goes through
            // Convert.ToByte.
            return Params[CorrectionType] == string.Empty ? byte.MaxValue : Convert.ToByte(Params[CorrectionType]);
        }

        public string GetReasonName()
        {
            return Params[ReasonName];
        }

        public DateTime GetReasonDate()
        {
            // Empty text and any exception from Afp.StrToDateTime both yield DateTime.MinValue.
            if (Params[ReasonDate] == string.Empty)
            {
                return DateTime.MinValue;
            }

            try
            {
                return Afp.StrToDateTime(Params[ReasonDate], "000000");
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        public string GetReasonNum()
        {
            return Params[ReasonNum];
        }

        public int GetTaxNum()
        {
            // A null or empty tax number reads as 0, which passes the range check in OnCheck.
            return !Params[TaxNum].IsNullOrEmpty() ? Convert.ToInt32(Params[TaxNum]) : 0;
        }

        public override void OnCheck(IAfpIO parser)
        {
            // The base checks run first, so their exception is the one raised when both checks
            // fail.
            base.OnCheck(parser);

            // Tax numbers above 7 are rejected. "8" throws WrongFormatOrParam, while "7" and an
            // empty slot (read as 0) pass. Non-numeric text throws from Convert.ToInt32 instead.
            if(GetTaxNum() > 7)
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnCorrectionReceipt(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnCorrectionReceiptResponse);
        }
    }
}
