/*
 * Carries tax sums, rates and a count as three separately set values; keeping the arrays
 * index-aligned and the count within their length is up to the caller.
 */
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp.request.context
{
    public class SetTaxesBySumContext : RequestContext
    {
        /// <summary>
        /// Both arrays are kept by reference and stay null until their setters run; the count
        /// defaults to 0.
        /// </summary>
        private BigDecimal[] _taxesSum;
        private int[] _taxesRate;
        private int _taxesCount;

        public SetTaxesBySumContext(Afp.CmdCode cmdCode) : base(cmdCode)
        {
        }

        public void SetTaxesSum(BigDecimal[] taxesSum)
        {
            _taxesSum = taxesSum;
        }

        public void SetTaxesRate(int[] taxesRate)
        {
            _taxesRate = taxesRate;
        }

        public void SetTaxesCount(int count)
        {
            _taxesCount = count;
        }

        public BigDecimal[] GetTaxesSum()
        {
            return _taxesSum;
        }

        public int[] GetTaxesRate()
        {
            return _taxesRate;
        }

        public int GetTaxesCount()
        {
            return _taxesCount;
        }
    }
}
