using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Error information.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "LastFNErrorsOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class LastFNErrorsOut
    {

        private const int Size = DataLength;
        private const int DataLength = 256;
        #region Variables

        /// <summary>
        /// Last FN errors info
        /// </summary>
        [Order(O = 0)]
        [ByteArray(Size = DataLength)]
        private byte[] _errorData;

        #endregion

        #region Constructors

        public LastFNErrorsOut(byte[] errorData)
        {
            _errorData = errorData;
        }

        public LastFNErrorsOut()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get Error information
        /// </summary>
        /// <returns></returns>
        public byte[] GetErrorData()
        {
            return _errorData;
        }

        /// <summary>
        /// Set Error information.
        /// </summary>
        /// <param name="errorData"></param>
        internal void SetErrorData(byte[] errorData)
        {
            this._errorData = errorData;
        }

        #endregion
    }
}
