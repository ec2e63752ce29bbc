using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Memory capacity.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "MemoryCapacityOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class MemoryCapacityOut
    {
        public const int Size = 8;

        #region Variables

        /// <summary>
        /// Available space for "Long" records.
        /// </summary>
        [Order(O = 0)]
        private int _longDocsLeft;

        /// <summary>
        /// Available space for "Short" records.
        /// </summary>
        [Order(O = 1)]
        private int _shortDocsLeft;

        #endregion

        #region Constructors

        public MemoryCapacityOut()
        {

        }

        public MemoryCapacityOut(int longDocs, int shortDocs)
        {
            this._longDocsLeft = longDocs;
            this._shortDocsLeft = shortDocs;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get available space for "Long records"
        /// </summary>
        /// <returns></returns>
        public int GetLongDocsLeft()
        {
            return _longDocsLeft;
        }

        /// <summary>
        /// Get available space for "Short records".
        /// </summary>
        /// <returns></returns>
        public int GetShortDocsLeft()
        {
            return _shortDocsLeft;
        }

        /// <summary>
        /// Set available space for "Long records"
        /// </summary>
        internal void SetLongDocsLeft(int longDocs)
        {
            this._longDocsLeft = longDocs;
        }

        /// <summary>
        ///  Set available space for "Short records".
        /// </summary>
        internal void SetShortDocsLeft(int shortDocs)
        {
            this._shortDocsLeft = shortDocs;
        }
        #endregion
    }
}
