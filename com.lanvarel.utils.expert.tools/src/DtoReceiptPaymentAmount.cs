/*
 * Bundles five decimal amounts, each set once by the constructor.
 */
namespace com.lanvarel.utils.expert.tools
{
    public class DtoReceiptPaymentAmount
    {
        /// <summary>
        /// No sign or sum check links the five values, so any total or balance must be computed and
        /// validated by the caller.
        /// </summary>
        public DtoReceiptPaymentAmount(decimal tag1031, decimal tag1081,
                                       decimal tag1215, decimal tag1216, decimal tag1217)
        {
            Tag1031 = tag1031;
            Tag1081 = tag1081;
            Tag1215 = tag1215;
            Tag1216 = tag1216;
            Tag1217 = tag1217;
        }

        public decimal Tag1031 { get; }
        public decimal Tag1081 { get; }
        public decimal Tag1215 { get; }
        public decimal Tag1216 { get; }
        public decimal Tag1217 { get; }
    }
}
