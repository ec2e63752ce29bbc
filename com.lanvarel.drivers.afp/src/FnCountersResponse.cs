/*
 * Abstract base for counter replies that keeps thirteen values as text in slots 0 to 12: an
 * operation count, the receipt total, five payment-form totals and six VAT totals. The constructor
 * turns each value into a string with ToString. Each getter parses its slot back, using
 * Convert.ToInt32 for the count or the BigDecimal string constructor for a total. Subclasses pass
 * their own paramCount to place extra fields at index 13 and above.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public abstract class FnCountersResponse : Response
    {
        /// <summary>
        /// These indices must stay unique and within 0 to 12, because the constructor reserves
        /// exactly paramCount + 13 slots for them.
        /// </summary>
        private const int OperationsCount = 0;
        private const int ReceiptTotal = 1;
        private const int CashTotal = 2;
        private const int EmoneyTotal = 3;
        private const int AdvanceTotal = 4;
        private const int CreditTotal = 5;
        private const int OtherTotal = 6;
        private const int Vat20Total = 7;
        private const int Vat10Total = 8;
        private const int Vat20_120Total = 9;
        private const int Vat10_110Total = 10;
        private const int Vat0Total = 11;
        private const int NoVatTotal = 12;

        protected FnCountersResponse(byte[] buffer) : base(buffer)
        {
        }


        /// <summary>
        /// Adds 13 to paramCount so that slots 0 to 12 exist before any subclass slots. For
        /// example, FnQueryPayTypeCountersResponse passes 2 by default and so gets 15 slots.
        /// </summary>
        protected FnCountersResponse(byte token, Afp.CmdCode cmd, int operationsCount,
            BigDecimal receiptTotal, BigDecimal cashTotal, BigDecimal emoneyTotal, BigDecimal advanceTotal,
            BigDecimal creditTotal, BigDecimal otherTotal,
            BigDecimal vat20Total, BigDecimal vat10Total, BigDecimal vat20_120Total, BigDecimal vat10_110Total,
            BigDecimal vat0Total, BigDecimal noVatTotal,
            int paramCount = 0):base(token, cmd, paramCount + 13)
        {
            Params[OperationsCount] = operationsCount.ToString();
            Params[ReceiptTotal] = receiptTotal.ToString();
            Params[CashTotal] = cashTotal.ToString();
            Params[EmoneyTotal] = emoneyTotal.ToString();
            Params[AdvanceTotal] = advanceTotal.ToString();
            Params[CreditTotal] = creditTotal.ToString();
            Params[OtherTotal] = otherTotal.ToString();
            Params[Vat20Total] = vat20Total.ToString();
            Params[Vat10Total] = vat10Total.ToString();
            Params[Vat20_120Total] = vat20_120Total.ToString();
            Params[Vat10_110Total] = vat10_110Total.ToString();
            Params[Vat0Total] = vat0Total.ToString();
            Params[NoVatTotal] = noVatTotal.ToString();
        }


        public int GetOperationsCount()
        {
            // Convert.ToInt32 throws FormatException if the slot text is not a decimal integer.
            return Convert.ToInt32(Params[OperationsCount]);
        }


        public BigDecimal GetReceiptTotal()
        {
            // Each BigDecimal getter builds a new value from the slot text on every call, so a
            // round trip relies on BigDecimal.ToString and the string constructor using the same
            // format.
            return new BigDecimal(Params[ReceiptTotal]);
        }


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


        public BigDecimal GetVat20Total()
        {
            return new BigDecimal(Params[Vat20Total]);
        }


        public BigDecimal GetVat10Total()
        {
            return new BigDecimal(Params[Vat10Total]);
        }


        public BigDecimal GetVat20_120Total()
        {
            return new BigDecimal(Params[Vat20_120Total]);
        }


        public BigDecimal GetVat10_110Total()
        {
            return new BigDecimal(Params[Vat10_110Total]);
        }


        public BigDecimal GetVat0Total()
        {
            return new BigDecimal(Params[Vat0Total]);
        }


        public BigDecimal GetNoVatTotal()
        {
            return new BigDecimal(Params[NoVatTotal]);
        }
    }
}
