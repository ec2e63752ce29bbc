using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Response for OpenDay command.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "OpenDayOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class OpenDayOut : IFiscalDocOut
    {
        public const int Size = 10;
        #region Variables

        [Order(O = 0)]
        private ushort _newDayNumber;

        [Order(O = 1)]
        private uint _fdNumber;

        [Order(O = 2)]
        private uint _fp;

        #endregion

        #region Constructors

        public OpenDayOut(int newDayNumber, uint fdNumber, uint fiscalSign)
        {
            this._newDayNumber = (ushort)newDayNumber;
            this._fdNumber = fdNumber;
            this._fp = fiscalSign;
        }


        public OpenDayOut()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get New Day Number.
        /// </summary>
        /// <returns></returns>
        public int GetNewDayNumber()
        {
            return _newDayNumber;
        }

        /// <summary>
        /// Get Document Number
        /// </summary>
        /// <returns></returns>
        public int GetFDNumber()
        {
            return (int)_fdNumber;
        }

        /// <summary>
        /// Get Fiscal Mark
        /// </summary>
        /// <returns></returns>
        public int GetFiscalSign()
        {
            return (int)_fp;
        }

        /// <summary>
        /// Set New Day Number.
        /// </summary>
        internal void SetNewDayNumber(int newDayNumber)
        {
            this._newDayNumber = (ushort)newDayNumber;
        }

        /// <summary>
        /// Set Document Number
        /// </summary>
        internal void SetFDNumber(int fdNumber)
        {
            this._fdNumber = (uint)fdNumber;
        }

        /// <summary>
        /// Set Fiscal Mark
        /// </summary>
        internal void SetFiscalSign(int fiscalSign)
        {
            this._fp = (uint)fiscalSign;
        }

        #endregion
    }
}
