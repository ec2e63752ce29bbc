using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Document in TLV.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "ReadDocTLVOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(IsLittleEndian = true)]
    public class ReadDocTLVOut
    {
        /// <summary>
        /// The tlv data
        /// </summary>
        [Order(O = 0)]
        private readonly byte[] _tlvData;

        public ReadDocTLVOut(byte[] tlvData)
        {
            this._tlvData = tlvData;
        }

        public ReadDocTLVOut()
        {
        }

        #region Methods
        /// <summary>
        /// Get Document in TLV
        /// </summary>
        /// <returns></returns>
        public byte[] GetTLVData()
        {
            return _tlvData;
        }

        #endregion
    }
}
