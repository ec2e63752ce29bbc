using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Operations count summary information.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "FnOperationsCountersOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FnOperationsCountersOut
    {
        public const int Size = 42;

        [Order(O = 0)]
        private short _dayNum;

        [Order(O = 1)]
        private int _docsCount;

        [Order(O = 2)]
        private int _incomeCount;

        [Order(O = 3)]
        private int _incomeRefundCount;

        [Order(O = 4)]
        private int _expenseCount;

        [Order(O = 5)]
        private int _expenseRefundCount;

        [Order(O = 6)]
        private int _correctionsCount;

        [Order(O = 7)]
        private int _incomeCorrectionsCount;

        [Order(O = 8)]
        private int _incomeRefundCorrectionsCount;

        [Order(O = 9)]
        private int _expenseCorrectionsCount;

        [Order(O = 10)]
        private int _expenseRefundCorrectionsCount;

        public FnOperationsCountersOut()
        {
           
        }

        public FnOperationsCountersOut(int dayNum, int docsCount, int incomeCount, int incomeRefundCount, int expenseCount, int expenseRefundCount, int correctionsCount, int incomeCorrectionsCount, int incomeRefundCorrectionsCount, int expenseCorrectionsCount, int expenseRefundCorrectionsCount)
        {
            _dayNum = (short)dayNum;
            _docsCount = docsCount;
            _incomeCount = incomeCount;
            _incomeRefundCount = incomeRefundCount;
            _expenseCount = expenseCount;
            _expenseRefundCount = expenseRefundCount;
            _correctionsCount = correctionsCount;
            _incomeCorrectionsCount = incomeCorrectionsCount;
            _incomeRefundCorrectionsCount = incomeRefundCorrectionsCount;
            _expenseCorrectionsCount = expenseCorrectionsCount;
            _expenseRefundCorrectionsCount = expenseRefundCorrectionsCount;
        }

        #region Public methods

        /// <summary>
        /// Get Day number
        /// </summary>
        /// <returns></returns>
        public int GetDayNum()
        {
            return _dayNum;
        }

        /// <summary>
        /// Get fiscal documents count.
        /// </summary>
        /// <returns></returns>
        public int GetDocsCount()
        {
            return _docsCount;
        }

        /// <summary>
        /// Get Incomes count.
        /// </summary>
        /// <returns></returns>
        public int GetIncomeCount()
        {
            return _incomeCount;
        }

        /// <summary>
        /// Get Refund incomes count.
        /// </summary>
        /// <returns></returns>
        public int GetIncomeRefundCount()
        {
            return _incomeRefundCount;
        }

        /// <summary>
        /// Get Expenses count.
        /// </summary>
        /// <returns></returns>
        public int GetExpenseCount()
        {
            return _expenseCount;
        }

        /// <summary>
        /// Get Refund expenses count.
        /// </summary>
        /// <returns></returns>
        public int GetExpenseRefundCount()
        {
            return _expenseRefundCount;
        }

        /// <summary>
        /// Get Corrections count.
        /// </summary>
        /// <returns></returns>
        public int GetCorrectionsCount()
        {
            return _correctionsCount;
        }

        /// <summary>
        /// Get Incomes corrections count.
        /// </summary>
        /// <returns></returns>
        public int GetIncomeCorrectionsCount()
        {
            return _incomeCorrectionsCount;
        }

        /// <summary>
        /// Get Refund Incomes corrections count
        /// </summary>
        /// <returns></returns>
        public int GetIncomeRefundCorrectionsCount()
        {
            return _incomeRefundCorrectionsCount;
        }

        /// <summary>
        /// Get Expenses corrections count.
        /// </summary>
        /// <returns></returns>
        public int GetExpenseCorrectionsCount()
        {
            return _expenseCorrectionsCount;
        }

        /// <summary>
        /// Get Refund Expenses corrections count.
        /// </summary>
        public int GetExpenseRefundCorrectionsCount()
        {
            return _expenseRefundCorrectionsCount;
        }

        /// <summary>
        /// Set number of day for which is count.
        /// </summary>
        /// <param name="dayNum"></param>
        internal void SetDayNum(short dayNum)
        {
            this._dayNum = dayNum;
        }

        /// <summary>
        /// Set fiscal documents count.
        /// </summary>
        internal void SetDocsCount(int docsCount)
        {
            this._docsCount = docsCount;
        }

        /// <summary>
        /// Set Incomes count.
        /// </summary>
        internal void SetIncomeCount(int incomeCount)
        {
            this._incomeCount = incomeCount;
        }

        /// <summary>
        /// Set Refund Incomes count.
        /// </summary>
        internal void SetIncomeRefundCount(int incomeRefundCount)
        {
            this._incomeRefundCount = incomeRefundCount;
        }

        /// <summary>
        /// Set Expenses count.
        /// </summary>
        internal void SetExpenseCount(int expenseCount)
        {
            this._expenseCount = expenseCount;
        }

        /// <summary>
        /// Set Refund expenses count.
        /// </summary>
        internal void SetExpenseRefundCount(int expenseRefundCount)
        {
            this._expenseRefundCount = expenseRefundCount;
        }

        /// <summary>
        /// Set Corrections count.
        /// </summary>
        internal void SetCorrectionsCount(int correctionsCount)
        {
            this._correctionsCount = correctionsCount;
        }

        /// <summary>
        /// Set Incomes corrections count.
        /// </summary>
        internal void SetIncomeCorrectionsCount(int incomeCorrectionsCount)
        {
            this._incomeCorrectionsCount = incomeCorrectionsCount;
        }

        /// <summary>
        /// Set Refund incomes corrections count.
        /// </summary>
        internal void SetIncomeRefundCorrectionsCount(int incomeRefundCorrectionsCount)
        {
             this._incomeRefundCorrectionsCount =  incomeRefundCorrectionsCount;
        }

        /// <summary>
        /// Set Expenses corrections count.
        /// </summary>
        internal void SetExpenseCorrectionsCount(int expenseCorrectionsCount)
        {
            this._expenseCorrectionsCount = expenseCorrectionsCount;
        }

        /// <summary>
        /// set Refund Expenses corrections count.
        /// </summary>
        internal void SetExpenseRefundCorrectionsCount(int expenseRefundCorrectionsCount)
        {
             this._expenseRefundCorrectionsCount = expenseRefundCorrectionsCount;
        }

        #endregion
    }
}
