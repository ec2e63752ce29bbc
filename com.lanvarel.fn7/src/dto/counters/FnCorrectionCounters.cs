using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto.counters
{
    /// <summary>
    ///     Счетчики итогов суммы чековой коррекции:
    /// </summary>
    [StructLayout(Size = 44, IsLittleEndian = true)]
    public class FnCorrectionCounters
    {
		/// <summary>
		/// Needed so the serializer can create an empty record and fill it.
		/// </summary>
		public FnCorrectionCounters()
		{}

        /// <summary>
        /// Each total becomes a Uint48, a 6-byte value. Amounts must fit in 6 bytes.
        /// </summary>
        public FnCorrectionCounters(int totalRecCount,
            int incomeRecCount, BigDecimal incomeTotal,
            int incomeRefundCount, BigDecimal incomeRefundTotal,
            int expenseCount, BigDecimal expenseTotal,
            int expenseRefundCount, BigDecimal expenseRefundTotal)
        {
            // Field size works out as five 4-byte counts plus four 6-byte totals: 20 + 24 = 44.
            // This matches Size and the StructLayout attribute.
            _totalCount = totalRecCount;
            _incomeCount = incomeRecCount;
            _incomeTotal = new Uint48(incomeTotal);
            _incomeRefundCount = incomeRefundCount;
            _incomeRefundTotal = new Uint48(incomeRefundTotal);
            _expenseCount = expenseCount;
            _expenseTotal = new Uint48(expenseTotal);
            _expenseRefundCount = expenseRefundCount;
            _expenseRefundTotal = new Uint48(expenseRefundTotal);
        }


        /// <summary>
        ///     Размер структуры
        /// </summary>
        public const int Size = 44;

        /// <summary>
        ///     Общее количество фискализированных чековых корекций
        /// </summary>
        [Order(O = 0)]
        private int _totalCount;

        /// <summary>
        ///     Количество фискализированных чековых корекций «Приход»
        /// </summary>
        [Order(O = 1)]
        private int _incomeCount;

        /// <summary>
        ///     Итоговая сумма с учетом НДС всех фискализированных чековых корекций «Приход»
        /// </summary>
        [Order(O = 2)]
        private Uint48 _incomeTotal;

        /// <summary>
        ///     Количество фискализированных чековых корекций «Возврат прихода»
        /// </summary>
        [Order(O = 3)]
        private int _incomeRefundCount;

        /// <summary>
        ///     Итоговая сумма с учетом НДС всех фискализированных чековых корекций «Возврат прихода»
        /// </summary>
        [Order(O = 4)]
        private Uint48 _incomeRefundTotal;

        /// <summary>
        ///     Количество фискализированных чековых корекций «Расход»
        /// </summary>
        [Order(O = 5)]
        private int _expenseCount;

        /// <summary>
        ///     Итоговая сумма с учетом НДС всех фискализированных чековых корекций «Расход»
        /// </summary>
        [Order(O = 6)]
        private Uint48 _expenseTotal;

        /// <summary>
        ///     Количество фискализированных чековых корекций «Возврат расхода»
        /// </summary>
        [Order(O = 7)]
        private int _expenseRefundCount;

        /// <summary>
        ///     Итоговая сумма с учетом НДС всех фискализированных чековых корекций «Возврат расхода»
        /// </summary>
        [Order(O = 8)]
        private Uint48 _expenseRefundTotal;


		public int GetTotalCount()
		{
			return _totalCount;
		}

		public int GetIncomeCount()
		{
			return _incomeCount;
		}

		public BigDecimal GetIncomeTotal()
		{
			// Converts the stored 6-byte value back to BigDecimal.
			return _incomeTotal.GetValue();
		}

		public int GetIncomeRefundCount()
		{
			return _incomeRefundCount;
		}

		public BigDecimal GetIncomeRefundTotal()
		{
			return _incomeRefundTotal.GetValue();
		}

		public int GetExpenseCount()
		{
			return _expenseCount;
		}

		public BigDecimal GetExpenseTotal()
		{
			return _expenseTotal.GetValue();
		}

		public int GetExpenseRefundCount()
		{
			return _expenseRefundCount;
		}

		public BigDecimal GetExpenseRefundTotal()
		{
			return _expenseRefundTotal.GetValue();
		}
// @cond IgnoreConnectorForDeveloper
		internal void SetTotalCount(int count)
		{
			// Setters replace values and never add to them. Totals are not checked against counts.
			_totalCount = count;
		}

		internal void SetIncomeCount(int count)
		{
			_incomeCount = count;
		}

		internal void SetIncomeTotal(BigDecimal total)
		{
			// A new Uint48 replaces the old one, so totals are never accumulated here.
			_incomeTotal = new Uint48(total);
		}

		internal void SetIncomeRefundCount(int count)
		{
			_incomeRefundCount = count;
		}

		internal void SetIncomeRefundTotal(BigDecimal total)
		{
			_incomeRefundTotal = new Uint48(total);
		}

		internal void SetExpenseCount(int count)
		{
			_expenseCount = count;
		}

		internal void SetExpenseTotal(BigDecimal total)
		{
			_expenseTotal = new Uint48(total);
		}

		internal void SetExpenseRefundCount(int count)
		{
			_expenseRefundCount = count;
		}

		internal void SetExpenseRefundTotal(BigDecimal total)
		{
			_expenseRefundTotal = new Uint48(total);
		}
// @endcond

	}
}
