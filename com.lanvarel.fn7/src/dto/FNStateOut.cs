using System;
using com.lanvarel.fn7.dto;
using com.lanvarel.serialization;
using DateTime = System.DateTime;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// State of fiscal storage
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "FNStateOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FNStateOut
    {
        #region Constants
        /// <summary>
        /// Constants
        /// </summary>
        public const int Size = 30;
        private const int FNNumberLength = 16;

        #endregion

        #region Variables

        /// <summary>
        /// The FN state
        /// </summary>
        [Order(O = 0)]
        private byte _state;

        /// <summary>
        /// The Current document
        /// </summary>
        [Order(O = 1)]
        private byte _currentDocument;

        /// <summary>
        /// The document data
        /// </summary>
        [Order(O = 2)]
        private byte _documentData;

        /// <summary>
        /// The day status
        /// </summary>
        [Order(O = 3)]
        private byte _dayStatus;

        /// <summary>
        /// The warning flags
        /// </summary>
        [Order(O = 4)]
        private byte _warningFlags;

        /// <summary>
        /// The date
        /// </summary>
        [Order(O = 5)]
        private FNDateTime _time;

        /// <summary>
        /// The FN number
        /// </summary>
        [Order(O = 6)]
        [Utf8StringFixedSize(Size = FNNumberLength, CodePage = 866)]
        private String _fnNumber;

        /// <summary>
        /// The last FD number
        /// </summary>
        [Order(O = 7)]
        private uint _lastFDNumber;

        #endregion

        #region Constructors


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="state"></param>
        /// <param name="currentDocument"></param>
        /// <param name="documentData"></param>
        /// <param name="dayStatus"></param>
        /// <param name="warningFlags"></param>
        /// <param name="time"></param>
        /// <param name="fnNumber"></param>
        /// <param name="lastFDNumber"></param>
        public FNStateOut(FNState state, CurrentDoc currentDocument, DocData documentData, DayState dayStatus, WarningFlag warningFlags, DateTime time, String fnNumber, uint lastFDNumber)
        {
            this._state = (byte)state;
            this._currentDocument = (byte)currentDocument;
            this._documentData = (byte)documentData;
            this._dayStatus = (byte)dayStatus;
            this._warningFlags = (byte)warningFlags;
            this._time = new FNDateTime(time);
            this._fnNumber = fnNumber;
            this._lastFDNumber = lastFDNumber;
        }

        public FNStateOut()
        {
            this._time = new FNDateTime();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get Fiscal storage state
        /// </summary>
        /// <returns></returns>
        public FNState GetState()
        {
            return (FNState)_state;
        }

        /// <summary>
        /// Get document type that currently open
        /// </summary>
        /// <returns></returns>
        public CurrentDoc GetCurrentDocument()
        {
            return (CurrentDoc)_currentDocument;
        }

        /// <summary>
        /// Get Current document state
        /// </summary>
        /// <returns></returns>
        public DocData GetDocumentData()
        {
            return (DocData)_documentData;
        }

        /// <summary>
        /// Get Operation day state
        /// </summary>
        /// <returns></returns>
        public DayState GetDayState()
        {
            return (DayState)_dayStatus;
        }

        /// <summary>
        /// Get Extended warning flags
        /// </summary>
        /// <returns></returns>
        public WarningFlag GetWarningFlags()
        {
            return (WarningFlag)_warningFlags;
        }

        /// <summary>
        /// Get current FD time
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
        /// Get Fiscal number
        /// </summary>
        /// <returns></returns>
        public String GetFNNumber()
        {
            return _fnNumber;
        }

        /// <summary>
        /// Get Number of last fiscal document
        /// </summary>
        /// <returns></returns>
        public int GetLastFDNumber()
        {
            return (int)_lastFDNumber;
        }

        /// <summary>
        /// Set Fiscal state
        /// </summary>
        internal void SetState(FNState state)
        {
            this._state = (byte)state;
        }

        /// <summary>
        /// Set Type of document that currently open
        /// </summary>
        internal void SetCurrentDocument(CurrentDoc currentDocument)
        {
            this._currentDocument = (byte)currentDocument;
        }

        /// <summary>
        /// Set Document state
        /// </summary>
        internal void SetDocumentData(DocData documentData)
        {
            this._documentData = (byte)documentData;
        }

        /// <summary>
        /// Set Operation day state
        /// </summary>
        internal void SetDayState(DayState dayState)
        {
            this._dayStatus = (byte)dayState;
        }

        /// <summary>
        /// Set Extended warning flags
        /// </summary>
        internal void SetWarningFlags(WarningFlag warningFlags)
        {
            this._warningFlags = (byte)warningFlags;
        }

        /// <summary>
        /// Set Current FD time
        /// </summary>
        internal void SetTime(DateTime time)
        {
            this._time = new FNDateTime(time);
        }

        /// <summary>
        /// Set Fiscal storage number
        /// </summary>
        internal void SetFNNumber(String fnNumber)
        {
            this._fnNumber = fnNumber;
        }

        /// <summary>
        /// Set Number of last FD
        /// </summary>
        internal void SetLastFDNumber(int lastFDNumber)
        {
            this._lastFDNumber = (uint)lastFDNumber;
        }

        #endregion
    }
}
