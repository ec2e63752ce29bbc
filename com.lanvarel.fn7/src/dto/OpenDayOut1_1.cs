using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Response for OpenDay version 1.1 or greater.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "OpenDayOut1_1", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class OpenDayOut1_1 : IFiscalDocOut
    {
        public const int Size = 11;
        #region Variables

        [Order(O = 0)]
        private ushort _newDayNumber;

        [Order(O = 1)]
        private uint _fdNumber;

        [Order(O = 2)]
        private uint _fp;

        [Order(O = 3)]
        private byte _warningBits;

        #endregion

        #region Constructors

        public OpenDayOut1_1(int newDayNumber, uint fdNumber, uint fiscalSign, WarningFlag warningBits)
        {
            this._newDayNumber = (ushort)newDayNumber;
            this._fdNumber = fdNumber;
            this._fp = fiscalSign;
            this._warningBits = (byte)warningBits;
        }

        public OpenDayOut1_1()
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
        /// Get Warning information.
        /// </summary>
        /// <returns></returns>
        public WarningFlag GetWarningBits()
        {
            return (WarningFlag)_warningBits;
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

        /// <summary>
        /// Set Warning information.
        /// </summary>
        internal void SetWarningBits(WarningFlag warningBits)
        {
            this._warningBits = (byte)warningBits;
        }
        #endregion
    }
}
