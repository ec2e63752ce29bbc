/*
 * Cash receipt fiscal document: the FDFormats header plus an operation type byte and a 5-byte
 * total. The get/set pairs convert the OperationType enum and the BigDecimal to and from these
 * stored forms.
 */
using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// 1 + 5 + 13 = 19 bytes.
    /// </summary>
    [StructLayout(Size = CashReceiptFDLength, IsLittleEndian = true)]
    public class CashReceiptFD : FDFormats
    {
        private const int TotalsLength = 5;

        /// <summary>
        ///     Document length
        /// </summary>
        private const int CashReceiptFDLength = sizeof (byte) + TotalsLength +
                                                FDBaseSize;

        [Order(O = 0)] private byte _operationType;

        /// <summary>
        /// Stored as a Uint40 written into exactly TotalsLength (5) bytes, as the ByteArray
        /// attribute sets.
        /// </summary>
        [Order(O = 1)]
        [ByteArray(Size = TotalsLength)]
        private Uint40 _totals;

        #region Get/Set methods

        public OperationType GetOperationType()
        {
            // A stored byte with no matching OperationType member comes back as that raw number
            // cast to the enum.
            return (OperationType) _operationType;
        }

        internal void SetOperationType(OperationType operationType)
        {
            _operationType = (byte) operationType;
        }

        public BigDecimal GetTotals()
        {
            return _totals.GetValue();
        }

        internal void SetTotals(BigDecimal totals)
        {
            _totals = new Uint40(totals);
        }

        #endregion
    }
}
