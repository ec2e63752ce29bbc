using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// OFD Connection status
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "OFDStatusOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class OFDStatusOut
    {
        public const int Size = 13; // Command response length

        #region Variables

        /// <summary>
        /// Connection State
        /// </summary>
        [Order(O = 0)]
        private byte _connectionStatus;

        /// <summary>
        /// Message Delivery State
        /// </summary>
        [Order(O = 1)]
        private byte _messageStatus;
        /// <summary>
        /// Queued Messages for OFD
        /// </summary>
        [Order(O = 2)]
        private ushort _queuedMessagesCount;

        /// <summary>
        /// First Queued Document Number
        /// </summary>
        [Order(O = 3)]
        private uint _firstQueuedDocNumber;

        /// <summary>
        /// Status date and time.
        /// </summary>
        [Order(O = 4)]
        private FNDateTime _time;

        #endregion

        #region Constructors

        public OFDStatusOut(ConnectionState connectionState, Boolean messageStatus, int queuedMsgCount,
            uint firstQueuedDocNumber, DateTime time)
        {
            this._connectionStatus = (byte)connectionState;
            this._messageStatus = (byte)(messageStatus ? 1 : 0);
            this._queuedMessagesCount = (ushort)queuedMsgCount;
            this._firstQueuedDocNumber = firstQueuedDocNumber;
            this._time = new FNDateTime(time);
        }

        public OFDStatusOut()
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// Get Connection State
        /// </summary>
        /// <returns></returns>
        public ConnectionState GetConnectionStatus()
        {
            return (ConnectionState)_connectionStatus;
        }

        /// <summary>
        /// Get Message Delivery State
        /// </summary>
        /// <returns></returns>
        public Boolean GetMessageStatus()
        {
            return _messageStatus != 0;
        }

        /// <summary>
        /// Get Queued Messages for OFD
        /// </summary>
        /// <returns></returns>
        public int GetQueuedMessagesCount()
        {
            return _queuedMessagesCount;
        }

        /// <summary>
        /// Get First Queued Document Number
        /// </summary>
        /// <returns></returns>
        public int GetFirstQueuedDocNumber()
        {
            return (int)_firstQueuedDocNumber;
        }

        /// <summary>
        /// Get Status date and time.
        /// </summary>
        /// <returns></returns>
        public DateTime GetTime()
        {
            if (_time == null)
            {
                _time = new FNDateTime();
            }
            return _time.GetValue();
        }

        /// <summary>
        /// Set Connection State
        /// </summary>
        internal void SetConnectionStatus(ConnectionState connectionStatus)
        {
            this._connectionStatus = (byte)connectionStatus;
        }

        /// <summary>
        /// Set Message Delivery State
        /// </summary>
        internal void SetMessageStatus(Boolean messageStatus)
        {
            this._messageStatus = (byte)(messageStatus ? 1 : 0);
        }

        /// <summary>
        /// Set Queued Messages for OFD
        /// </summary>
        internal void SetQueuedMessagesCount(int queuedMessagesCount)
        {
            this._queuedMessagesCount = (ushort)queuedMessagesCount;
        }

        /// <summary>
        /// Set First Queued Document Number
        /// </summary>
        internal void SetFirstQueuedDocNumber(int firstQueuedDocNumber)
        {
            this._firstQueuedDocNumber = (uint)firstQueuedDocNumber;
        }

        /// <summary>
        /// Set Status date and time.
        /// </summary>
        internal void SetTime(DateTime time)
        {
            this._time = new FNDateTime(time);
        }
        #endregion
    }
}
