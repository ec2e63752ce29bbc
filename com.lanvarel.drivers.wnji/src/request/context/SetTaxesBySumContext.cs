/*
 * Carries per-tax sums, rates and a count between setters and getters for one command. The three
 * are independent fields with no cross-checks. The arrays are held and returned by reference, so
 * the caller's later changes to them show up here.
 */
using Microsoft.SPOT;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji.request.context
{
    public class SetTaxesBySumContext : RequestContext
    {
        public SetTaxesBySumContext(Wnji.CmdCode cmdCode)
            : base(cmdCode)
        {

        }

        private BigDecimal[] _taxesSum;

        public void SetTaxesSum(BigDecimal[] taxesSum)
        {
            _taxesSum = taxesSum;
        }

        private int[] _taxesRate;

        public void SetTaxesRate(int[] taxesRate)
        {
            _taxesRate = taxesRate;
        }

        /// <summary>
        /// The count is stored separately and is never checked against the array lengths. Until the
        /// setters run, both arrays are null and the count is 0.
        /// </summary>
        private int _taxesCount;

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
