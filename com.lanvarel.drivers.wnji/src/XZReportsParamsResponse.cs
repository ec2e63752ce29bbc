/*
 * Holds sales, refund, cancellation, pay-in and pay-out counters and totals as thirteen text
 * parameters at fixed positions. The buffer constructor hands parsing to the ResponseParams base,
 * and the other constructor fills slots 0 to 12 from typed values. The getters return the raw
 * strings from the same positions without parsing, so counts and sums stay as text.
 */
using com.lanvarel.drivers.wnji.response;
using com.lanvarel.math;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class XZReportsParamsResponse : ResponseParams
    {
        /// <summary>
        /// The getters index by these constants, and the constructor writes the same numbers,
        /// partly as literals 0–9, so any change here must be mirrored in the constructor.
        /// </summary>
        private const int CurOperationCounter = 0;
        private const int DocNum = 1;
        private const int SalesGross = 2;
        private const int SalesCount = 3;
        private const int SalesTotal = 4;
        private const int RefundsCount = 5;
        private const int RefundsTotal = 6;
        private const int CanceledDocsCount = 7;
        private const int CanceledDocsTotal = 8;
        private const int PayInCount = 9;
        private const int PayInTotal = 10;
        private const int PayOutCount = 11;
        private const int PayOutTotal = 12;

        public XZReportsParamsResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Numbers are stored through ToString, so an int 42 becomes "42", while
        /// curOperationCounter is already text and goes in unchanged. responseParams and 0 go to
        /// the base, and the slots are filled only after it returns.
        /// </summary>
        public XZReportsParamsResponse(
            string curOperationCounter,
            int docNum,
            BigDecimal salesGross,
            int salesCount,
            BigDecimal salesTotal,
            int refundsCount,
            BigDecimal refundsTotal,
            int canceledDocCount,
            BigDecimal canceledDocsTotal,
            int payInCount,
            BigDecimal payInTotal,
            int payOutCount,
            BigDecimal payOutTotal,
            string[] responseParams
        ) : base(responseParams, 0)
        {
            // Literal indices 0–9 equal CurOperationCounter through PayInCount; only the last
            // three writes use the named constants.
            this[0] = curOperationCounter;
            this[1] = docNum.ToString();
            this[2] = salesGross.ToString();
            this[3] = salesCount.ToString();
            this[4] = salesTotal.ToString();
            this[5] = refundsCount.ToString();
            this[6] = refundsTotal.ToString();
            this[7] = canceledDocCount.ToString();
            this[8] = canceledDocsTotal.ToString();
            this[9] = payInCount.ToString();
            this[PayInTotal] = payInTotal.ToString();
            this[PayOutCount] = payOutCount.ToString();
            this[PayOutTotal] = payOutTotal.ToString();
        }

        public string GetOperationCounter()
        {
            // Returns the stored text without conversion, so callers parse it themselves.
            return this[CurOperationCounter];
        }

        public string GetDocNum()
        {
            return this[DocNum];
        }

        public string GetSalesGross()
        {
            return this[SalesGross];
        }

        public string GetSalesCount()
        {
            return this[SalesCount];
        }

        public string GetSalesTotal()
        {
            return this[SalesTotal];
        }

        public string GetRefundsCount()
        {
            return this[RefundsCount];
        }

        public string GetRefundsTotal()
        {
            return this[RefundsTotal];
        }

        public string GetCanceledDocCount()
        {
            return this[CanceledDocsCount];
        }

        public string GetCanceledDocsTotal()
        {
            return this[CanceledDocsTotal];
        }

        public string GetPayInCount()
        {
            return this[PayInCount];
        }

        public string GetPayInTotal()
        {
            return this[PayInTotal];
        }

        public string GetPayOutCount()
        {
            return this[PayOutCount];
        }

        public string GetPayOutTotal()
        {
            return this[PayOutTotal];
        }
    }
}
