using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Response for calculation state report command.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "MakeCalculationReportOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class MakeCalculationReportOut : IFiscalDocOut
    {
        #region Constants
        public const int Size = 15;
        #endregion

        #region Variables

        /// <summary>
        /// Document Number
        /// </summary>
        [Order(O = 0)]
        private uint _fdNumber;

        /// <summary>
        /// Fiscal Mark
        /// </summary>
        [Order(O = 1)]
        private uint _fiscalSign;

        /// <summary>
        /// Read counter new docs.
        /// </summary>
        [Order(O = 2)]
        private uint _unapprovedDocsCount;

        /// <summary>
        /// Date of Fist Unapproved
        /// </summary>
        [Order(O = 3)]
        private FNDate _firstUnapprovedDate;

        #endregion

        #region Constructors

        public MakeCalculationReportOut(int fdNumber, int fiscalSign, int unapprovedDocsCount, DateTime date)
        {
            this._fdNumber = (uint)fdNumber;
            this._fiscalSign = (uint)fiscalSign;
            this._unapprovedDocsCount = (uint)unapprovedDocsCount;
            this._firstUnapprovedDate = new FNDate(date);
        }


        public MakeCalculationReportOut()
        {
        }

        #endregion

        #region Methods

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
            return (int)_fiscalSign;
        }

        /// <summary>
        /// Get Read counter new docs
        /// </summary>
        /// <returns></returns>
        public int GetUnapprovedDocsCount()
        {
            return (int)_unapprovedDocsCount;
        }

        /// <summary>
        /// Get Date of First Unapproved Doc
        /// </summary>
        /// <returns></returns>
        public DateTime GetFirstUnapprovedDocDate()
        {
            if (_firstUnapprovedDate == null)
            {
                _firstUnapprovedDate = new FNDate();
            }
            return _firstUnapprovedDate.GetValue();
        }

        #endregion
    }
}
