/*
 * Fiscal document record that extends the common FDFormats header with a count of unapproved
 * documents and the time of the first of them. The getters are public and the setters internal, so
 * only this assembly fills it.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Declared size is 4 (count) + 5 (time) + FDBaseSize 13 = 22 bytes.
    /// </summary>
    [StructLayout(Size = CalculationReportLength, IsLittleEndian = true)]
    public class CalculationReport : FDFormats
    {
        /// <summary>
        ///     Document length
        /// </summary>
        private const int CalculationReportLength = sizeof (uint) + 5 + FDBaseSize;

        [Order(O = 0)] private uint _unapprovedDocsCount;

        [Order(O = 1)] private FNDateTime _firstUnapprovedDocTime;

        public CalculationReport()
        {
            if (_firstUnapprovedDocTime == null)
            {
                _firstUnapprovedDocTime = new FNDateTime();
            }
        }

        #region Get/Set methods

        public uint GetUnapprovedDocsCount()
        {
            return _unapprovedDocsCount;
        }

        internal void SetUnapprovedDocsCount(int unapprovedDocsCount)
        {
            _unapprovedDocsCount = (uint) unapprovedDocsCount;
        }

        public DateTime GetFirstUnapprovedDocTime()
        {
            // Recreates the time holder if it is null, so reading never dereferences null even
            // when the field was left unset.
            if (_firstUnapprovedDocTime == null)
            {
                _firstUnapprovedDocTime = new FNDateTime();
            }

            return _firstUnapprovedDocTime.GetValue();
        }

        internal void SetFirstUnapprovedDocTime(DateTime time)
        {
            // Writes into the existing holder made by the constructor rather than creating a new
            // one.
            _firstUnapprovedDocTime.SetValue(time);
        }

        #endregion
    }
}
