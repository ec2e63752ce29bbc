using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Memory capacity.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "MemoryCapacityOut1_2", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class MemoryCapacityOut1_2
    {
        public const int Size = 9;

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

        /// <summary>
        /// Notification storage utilization.
        /// </summary>
        [Order(O = 2)]
        private byte _notificationsStorageUsage;

        #endregion

        #region Constructors

        public MemoryCapacityOut1_2()
        {

        }

        public MemoryCapacityOut1_2(int longDocs, int shortDocs, byte notificationsStorageUsage)
        {
            this._longDocsLeft = longDocs;
            this._shortDocsLeft = shortDocs;
            this._notificationsStorageUsage = notificationsStorageUsage;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get available space for "Long records".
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
        /// Get utilization of notification storage.
        /// </summary>
        /// <returns></returns>
        public int GetNotificationsStorageUsage()
        {
            return _notificationsStorageUsage;
        }

        /// <summary>
        /// Set available space for "Long records"
        /// </summary>
        internal void SetLongDocsLeft(int longDocs)
        {
            this._longDocsLeft = longDocs;
        }

        /// <summary>
        /// Set available space for "Short records".
        /// </summary>
        internal void SetShortDocsLeft(int shortDocs)
        {
            this._shortDocsLeft = shortDocs;
        }

        /// <summary>
        /// Set utilization of notification storage.
        /// </summary>
        internal void SetNotificationsStorageUsage(byte notificationsStorageUsage)
        {
            this._notificationsStorageUsage = notificationsStorageUsage;
        }
        #endregion
    }
}
