/*
 * Holds totals of fiscal operations split by payment form and by VAT rate, in a 76-byte
 * little-endian record. The layout is one 4-byte count at Order 0 followed by twelve 6-byte Uint48
 * sums at Orders 1 to 12: 4 + 12 × 6 = 76, matching Size. Money enters as BigDecimal, either
 * through the full constructor or through the internal setters, and is stored as Uint48. The
 * getters turn each stored value back into BigDecimal with GetValue.
 */
using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto.counters
{
    /// <summary>
    ///     Счетчики итогов по типам оплат и суммам НДС
    /// </summary>
	[StructLayout(Size = 76, IsLittleEndian = true)]
    public class FnCountersByPayType
    {
		/// <summary>
		/// Lets an instance be created empty and filled afterwards through the internal setters.
		/// </summary>
		public FnCountersByPayType()
		{}

        /// <summary>
        /// Parameters follow the field Order exactly: count, receipt total, five payment-form sums,
        /// then the VAT sums. Keep them in step if a field is added or moved, because each argument
        /// is placed by position.
        /// </summary>
        public FnCountersByPayType(int count,
            BigDecimal total,
            BigDecimal cashTotal, BigDecimal emoneyTotal,
            BigDecimal advanceTotal,
            BigDecimal creditTotal, BigDecimal otherTotal,
            BigDecimal vat20Total, BigDecimal vat10Total,
            BigDecimal vat0Total, BigDecimal noVatTotal,
			BigDecimal vat20_120Total, BigDecimal vat10_110Total)
        {
            // The argument named total is stored in _receiptTotal, which GetReceiptTotal returns.
            _count = count;
            _receiptTotal = new Uint48(total);
            _cashTotal = new Uint48(cashTotal);
            _emoneyTotal = new Uint48(emoneyTotal);
            _advanceTotal = new Uint48(advanceTotal);
            _creditTotal = new Uint48(creditTotal);
            _otherTotal = new Uint48(otherTotal);
            _vat20Total = new Uint48(vat20Total);
            _vat10Total = new Uint48(vat10Total);
            _vat0Total = new Uint48(vat0Total);
            _noVatTotal = new Uint48(noVatTotal);
            _vat20_120Total = new Uint48(vat20_120Total);
            _vat10_110Total = new Uint48(vat10_110Total);
        }

        /// <summary>
        ///     Размер структуры
        /// </summary>
        public const int Size = 76;

        /// <summary>
        ///     Количество операций
        /// </summary>
        [Order(O = 0)]
        private int _count;

        /// <summary>
        ///     Итоговая сумма с учетом НДС всех фискализированных документов по типам оплат
        /// </summary>
        [Order(O = 1)]
        private Uint48 _receiptTotal;

        /// <summary>
        /// Orders 2 to 6 hold the sums for cash, emoney, advance, credit and other payment forms.
        /// Each is a 6-byte Uint48 that sits between the receipt total and the VAT sums.
        /// </summary>
        [Order(O = 2)]
        private Uint48 _cashTotal;

        [Order(O = 3)]
        private Uint48 _emoneyTotal;

        [Order(O = 4)]
        private Uint48 _advanceTotal;

        [Order(O = 5)]
        private Uint48 _creditTotal;

        [Order(O = 6)]
        private Uint48 _otherTotal;

        /// <summary>
        ///     Сумма в копейках расчетов с НДС 20%
        /// </summary>
        [Order(O = 7)]
        private Uint48 _vat20Total;

        /// <summary>
        ///     Сумма в копейках расчетов с НДС 10%
        /// </summary>
        [Order(O = 8)]
        private Uint48 _vat10Total;

        /// <summary>
        ///     Сумма в копейках расчетов с НДС 0%
        /// </summary>
        [Order(O = 9)]
        private Uint48 _vat0Total;

        /// <summary>
        ///     Сумма в копейках расчетов без НДС
        /// </summary>
        [Order(O = 10)]
        private Uint48 _noVatTotal;

        /// <summary>
        ///     Сумма в копейках расчётов с НДС 20/120
        /// </summary>
        [Order(O = 11)]
        private Uint48 _vat20_120Total;

        /// <summary>
        ///     Сумма в копейках расчётов с НДС 10/110
        /// </summary>
        [Order(O = 12)]
        private Uint48 _vat10_110Total;

        /// <summary>
        /// Returns the Order 0 count as stored, with no conversion.
        /// </summary>
        public int GetOpeartionsCount()
        {
            return _count;
        }

        /// <summary>
        /// Each BigDecimal getter converts its Uint48 through GetValue on every call. The result
        /// therefore reflects the latest setter call or the latest bytes read into the field.
        /// </summary>
        public BigDecimal GetReceiptTotal()
        {
            return _receiptTotal.GetValue();
        }

        public BigDecimal GetCashTotal()
        {
            return _cashTotal.GetValue();
        }

        public BigDecimal GetEmoneyTotal()
        {
            return _emoneyTotal.GetValue();
        }

        public BigDecimal GetAdvanceTotal()
        {
            return _advanceTotal.GetValue();
        }

        public BigDecimal GetCreditTotal()
        {
            return _creditTotal.GetValue();
        }

        public BigDecimal GetOtherTotal()
        {
            return _otherTotal.GetValue();
        }

        public BigDecimal GetVat20Total()
        {
            return _vat20Total.GetValue();
        }

        public BigDecimal GetVat10Total()
        {
            return _vat10Total.GetValue();
        }

        public BigDecimal GetVat0Total()
        {
            return _vat0Total.GetValue();
        }

        public BigDecimal GetNoVatTotal()
        {
            return _noVatTotal.GetValue();
        }

        /// <summary>
        /// The last two getters read Orders 11 and 12, the 20/120 and 10/110 sums, which close the
        /// 76-byte record.
        /// </summary>
        public BigDecimal GetVat20_120Total()
        {
            return _vat20_120Total.GetValue();
        }

        public BigDecimal GetVat10_110Total()
        {
            return _vat10_110Total.GetValue();
        }
// @cond IgnoreConnectorForDeveloper
        internal void SetCount(int count)
        {
            _count = count;
        }

        /// <summary>
        /// Writes _receiptTotal, so it is the counterpart of GetReceiptTotal even though the names
        /// differ.
        /// </summary>
        internal void SetTotal(BigDecimal total)
        {
            _receiptTotal = new Uint48(total);
        }

        internal void SetCashTotal(BigDecimal cashTotal)
        {
            _cashTotal = new Uint48(cashTotal);
        }

        internal void SetEmoneyTotal(BigDecimal emoneyTotal)
        {
            _emoneyTotal = new Uint48(emoneyTotal);
        }

        internal void SetAdvanceTotal(BigDecimal advanceTotal)
        {
            _advanceTotal = new Uint48(advanceTotal);
        }

        internal void SetCreditTotal(BigDecimal creditTotal)
        {
            _creditTotal = new Uint48(creditTotal);
        }

        internal void SetOtherTotal(BigDecimal otherTotal)
        {
            _otherTotal = new Uint48(otherTotal);
        }

        /// <summary>
        /// Each VAT setter replaces its whole Uint48 with a new one built from the given
        /// BigDecimal. It does not add to the stored sum.
        /// </summary>
        internal void SetVat20Total(BigDecimal vat20Total)
        {
            _vat20Total = new Uint48(vat20Total);
        }

        internal void SetVat10Total(BigDecimal vat10Total)
        {
            _vat10Total = new Uint48(vat10Total);
        }

        internal void SetVat0Total(BigDecimal vat0Total)
        {
            _vat0Total = new Uint48(vat0Total);
        }

        internal void SetNoVatTotal(BigDecimal noVatTotal)
        {
            _noVatTotal = new Uint48(noVatTotal);
        }

		internal void SetVat20_120Total(BigDecimal vat20_120Total)
        {
            _vat20_120Total = new Uint48(vat20_120Total);
        }

		internal void SetVat10_110Total(BigDecimal vat10_110Total)
        {
            _vat10_110Total = new Uint48(vat10_110Total);
        }
// @endcond

    }
}
