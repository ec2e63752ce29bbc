using com.lanvarel.fn7.dto.counters;
using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Calculation count summary information.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "PayTypesCountersOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class PayTypeCountersOut
    {
        public const int Size = 86;

        #region Variables

        [Order(O = 0)]
        private FnCountersByPayType _counters;

        [Order(O = 1)]
        private int _correctionsCount;

        [Order(O = 2)]
        private Uint48 _total;

        #endregion

        #region Constructors

        public PayTypeCountersOut()
        {
            _counters = new FnCountersByPayType();
            _total = new Uint48();
        }

        internal PayTypeCountersOut(FnCountersByPayType counters, int correctionsCount, BigDecimal total)
        {
            this._counters = counters;
            this._correctionsCount = correctionsCount;
            this._total = new Uint48(total);
        }

        #endregion

        #region Methods

        public FnCountersByPayType GetCounters()
        {
            return _counters;
        }

        public int GetCorrectionsCount()
        {
            return _correctionsCount;
        }

        public BigDecimal GetTotal()
        {
            return _total.GetValue();
        }

        internal void SetCounters(FnCountersByPayType counters)
        {
            this._counters = counters;
        }

        internal void SetCorrectionsCount(int count)
        {
            this._correctionsCount = count;
        }

        internal void SetTotal(BigDecimal total)
        {
            this._total = new Uint48(total);
        }

        #endregion
    }
}
