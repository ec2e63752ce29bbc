using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// OFD receipt
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "OFDReceiptByNumOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(IsLittleEndian = true)]
    public class OFDReceiptByNumOut
    {
        public const int Size = 27;

        /// <summary>
        /// OFD receipt
        /// </summary>
        [Order(O = 0)]
        private byte[] _ofdReceipt;

        public OFDReceiptByNumOut(byte[] ofdReceipt)
        {
            this._ofdReceipt = ofdReceipt;
        }

        public OFDReceiptByNumOut()
        {
        }

        /// <summary>
        /// Get OFD receipt
        /// </summary>
        /// <returns>OFD receipt</returns>
        public byte[] GetOFDReceipt()
        {
            return _ofdReceipt;
        }

        /// <summary>
        /// Get OFD receipt
        /// </summary>
        /// <returns>OFD receipt</returns>
        public OFDReceipt GetFormattedOFDReceipt()
        {
            return (OFDReceipt)BinaryFormatter.Deserialize(typeof(OFDReceipt), _ofdReceipt);
        }
        /// <summary>
        /// Set OFD receipt
        /// </summary>
        /// <param name="ofdReceipt"></param>
        internal void SetOFDReceipt(byte[] ofdReceipt)
        {
            this._ofdReceipt = ofdReceipt;
        }
    }
}
