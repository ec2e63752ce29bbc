using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
#if FNEXCHG
    [DataContract(Name = "ReRegistrationSummaryOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public class ReRegistrationSummaryOut : IRegistrationSummaryOut, IFiscalDocOut
    {
        #region Constants
        public const int Size = 48;

        private const int FNDateTimeLength = 5;
        private const int TaxIdLength = 12;
        private const int RegNumberLength = 20;
        #endregion

        #region Variables

        /// <summary>
        /// Registration time.
        /// </summary>
        [Order(O = 0)]
        private FNDateTime _time;

        /// <summary>
        /// Tax Payers Identification Number
        /// </summary>
        [Order(O = 1)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        private string _taxId;

        /// <summary>
        /// KKT Registration Number
        /// </summary>
        [Order(O = 2)]
        [Utf8StringFixedSize(Size = RegNumberLength, CodePage = 866)]
        private String _regNumber;
        /// <summary>
        /// Used taxation System
        /// </summary>
        [Order(O = 3)]
        private byte _tax;

        /// <summary>
        /// Operating Mode
        /// </summary>
        [Order(O = 4)]
        private byte _mode;

        /// <summary>
        /// Points to reason for change of registration parameters.
        /// </summary>
        [Order(O = 5)]
        private byte _reRegistrationReason;

        /// <summary>
        /// Registered document number.
        /// </summary>
        [Order(O = 6)]
        private uint _fdNumber;

        /// <summary>
        /// Fiscal Mark
        /// </summary>
        [Order(O = 7)]
        private uint _fp;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ReRegistrationSummaryOut(DateTime time, String taxId, String kktRegNum, TaxCode tax, OperatingMode mode, ReRegistrationReason reason, uint fdNumber, uint fiscalSign)
        {
            this._time = new FNDateTime(time);
            this._taxId = taxId;
            this._regNumber = kktRegNum;
            this._tax = (byte)tax;
            this._mode = (byte)mode;
            this._reRegistrationReason = (byte)reason;
            this._fdNumber = fdNumber;
            this._fp = fiscalSign;
        }

        public ReRegistrationSummaryOut()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get Registration time.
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
        /// Get Tax Payers Identification Number
        /// </summary>
        /// <returns></returns>
        public String GetTaxId()
        {
            return _taxId;
        }

        /// <summary>
        /// Get KKT Registration Number
        /// </summary>
        /// <returns></returns>
        public String GetRegNumber()
        {
            return _regNumber;
        }

        /// <summary>
        /// Get Used taxation System
        /// </summary>
        /// <returns></returns>
        public TaxCode GetTax()
        {
            return (TaxCode)_tax;
        }

        /// <summary>
        /// Get Operating Mode
        /// </summary>
        /// <returns></returns>
        public OperatingMode GetMode()
        {
            return (OperatingMode)_mode;
        }

        /// <summary>
        /// Get the reason for change of registration parameters.
        /// </summary>
        /// <returns></returns>
        public ReRegistrationReason GetReason()
        {
            return (ReRegistrationReason)_reRegistrationReason;
        }

        /// <summary>
        /// Get Registered document number.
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
        /// Set Registration time.
        /// </summary>
        internal void SetTime(DateTime time)
        {
            if (_time == null)
            {
                _time = new FNDateTime();
            }
            _time.SetValue(time);
        }

        /// <summary>
        /// Set Tax Payers Identification Number.
        /// </summary>
        internal void SetTaxId(String taxId)
        {
            this._taxId = taxId;
        }

        /// <summary>
        /// Set Registration number.
        /// </summary>
        internal void SetRegNumber(String regNumber)
        {
            this._regNumber = regNumber;
        }

        /// <summary>
        /// Set Used taxation System
        /// </summary>
        internal void SetTax(TaxCode tax)
        {
            this._tax = (byte)tax;
        }

        /// <summary>
        /// Set Operating Mode
        /// </summary>
        internal void SetMode(OperatingMode mode)
        {
            this._mode = (byte)mode;
        }

        /// <summary>
        /// Set the reason for change of registration parameters.
        /// </summary>
        internal void SetReRegistrationReason(ReRegistrationReason reason)
        {
            this._reRegistrationReason = (byte)reason;
        }

        /// <summary>
        /// Set Registered document number.
        /// </summary>
        internal void SetFDNumber(int fdNumber)
        {
            this._fdNumber = (uint)fdNumber;
        }

        /// <summary>
        /// Set Fiscal Mark
        /// </summary>
        internal void SetFiscalSign(int fiscalSign) {
            this._fp = (uint)fiscalSign;
        }

        #endregion
    }
}
