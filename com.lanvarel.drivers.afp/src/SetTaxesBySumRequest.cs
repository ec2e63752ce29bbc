/*
 * Sets taxes by sum for up to six tax slots, each holding a sum as text in Params slots 0 to 5.
 * GetTaxesSum returns the sums that are present and non-zero, compacted in slot order, while
 * GetTaxesRate returns a six-entry array marking which slot numbers those sums came from. Callers
 * pairing the two must walk the non-zero rate entries in order alongside the compacted sums.
 */
using System;
using System.Collections;

using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    using com.lanvarel.netmf.extentions;

    public class SetTaxesBySumRequest : Request
    {
        private const int TaxSum1 = 0x00;
        private const int TaxSum2 = 0x01;
        private const int TaxSum3 = 0x02;
        private const int TaxSum4 = 0x03;
        private const int TaxSum5 = 0x04;
        private const int TaxSum6 = 0x05;

        public SetTaxesBySumRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// Six fixed slots are added to paramCount, so any extra slots start at index 6.
        /// </summary>
        public SetTaxesBySumRequest(string password, byte token, string taxSum1, string taxSum2, string taxSum3, string taxSum4, string taxSum5, string taxSum6, int paramCount = 0)
            : base(password, token, Afp.CmdCode.SetTaxesBySum, paramCount + 6)
        {
            Params[TaxSum1] = taxSum1;
            Params[TaxSum2] = taxSum2;
            Params[TaxSum3] = taxSum3;
            Params[TaxSum4] = taxSum4;
            Params[TaxSum5] = taxSum5;
            Params[TaxSum6] = taxSum6;
        }

        public BigDecimal[] GetTaxesSum()
        {
            var list = new ArrayList();

            // Example: the slots "10", "", "", "5", "", "" give [10, 5]. Empty slots are skipped
            // before parsing, so BigDecimal never sees them.
            if (!Params[TaxSum1].IsNullOrEmpty() && new BigDecimal(Params[TaxSum1]) != BigDecimal.ZERO)
                list.Add(new BigDecimal(Params[TaxSum1]));

            if (!Params[TaxSum2].IsNullOrEmpty() && new BigDecimal(Params[TaxSum2]) != BigDecimal.ZERO)
                list.Add(new BigDecimal(Params[TaxSum2]));

            if (!Params[TaxSum3].IsNullOrEmpty() && new BigDecimal(Params[TaxSum3]) != BigDecimal.ZERO)
                list.Add(new BigDecimal(Params[TaxSum3]));

            if (!Params[TaxSum4].IsNullOrEmpty() && new BigDecimal(Params[TaxSum4]) != BigDecimal.ZERO)
                list.Add(new BigDecimal(Params[TaxSum4]));

            if (!Params[TaxSum5].IsNullOrEmpty() && new BigDecimal(Params[TaxSum5]) != BigDecimal.ZERO)
                list.Add(new BigDecimal(Params[TaxSum5]));

            if (!Params[TaxSum6].IsNullOrEmpty() && new BigDecimal(Params[TaxSum6]) != BigDecimal.ZERO)
                list.Add(new BigDecimal(Params[TaxSum6]));

            // ToArray with typeof(BigDecimal) produces a typed array rather than object[], which
            // makes the cast valid.
            return (BigDecimal[]) list.ToArray(typeof (BigDecimal));
        }

        public int[] GetTaxesRate()
        {
            // Example with the same slots: the result is [1, 0, 0, 4, 0, 0], holding the 1-based
            // slot number where a sum is present and 0 elsewhere.
            var taxesSum = new[]
            {
                Params[TaxSum1],
                Params[TaxSum2],
                Params[TaxSum3],
                Params[TaxSum4],
                Params[TaxSum5],
                Params[TaxSum6]
            };

            var ints = new int[taxesSum.Length];

            for (int i = 0; i < taxesSum.Length; i++)
            {
                if (!taxesSum[i].IsNullOrEmpty() && new BigDecimal(taxesSum[i]) != BigDecimal.ZERO)
                    ints[i] = i + 1;
            }
            
            return ints;
        }

        public int GetTaxesCount()
        {
            int i = 0;
            // Every element of GetTaxesSum has already passed the same zero test, so this count
            // equals that array's length.
            BigDecimal[] taxesSum = GetTaxesSum();
            foreach (BigDecimal taxSum in taxesSum)
            {
                if(taxSum != BigDecimal.ZERO)
                {
                    i++;
                }
            }

            return i;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.SetTaxesBySum(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(SetTaxesBySumResponse);
        }
    }
}
