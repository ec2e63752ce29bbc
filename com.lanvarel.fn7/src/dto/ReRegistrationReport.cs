/*
 * Holds a re-registration report as a 48-byte little-endian record, whose fields the serialization
 * attributes read and write in Order sequence. Public getters expose the data and internal setters
 * let the library fill it; enum values are kept as raw bytes and cast on each access.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    ///     Отчет о перерегистрации ККТ
    /// </summary>
    [StructLayout(Size = 48, IsLittleEndian = true)]
    public class ReRegistrationReport : FDFormats
    {
        private const int TaxIdLength = 12;
        private const int RegNumLength = 20;
        private const int ReRegistrationReportLength = 48;

        /// <summary>
        /// Orders 0 and 1 are fixed-width text slots of 12 and 20 bytes; with the three one-byte
        /// fields after them, this class declares 35 of the 48 bytes in its layout.
        /// </summary>
        [Order(O = 0)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        private string _taxId;

        [Order(O = 1)]
        [Utf8StringFixedSize(Size = RegNumLength, CodePage = 866)]
        private string _kktRegNum;

        /// <summary>
        /// Kept as bytes so each takes exactly one byte in the record; the getters cast back, so a
        /// byte with no named member comes back as an unnamed enum value rather than failing.
        /// </summary>
        [Order(O = 2)]
        private byte _taxCode;
        [Order(O = 3)]
        private byte _operatingMode;
        [Order(O = 4)]
        private byte _reRegistrationReason;

        public ReRegistrationReport()
        {
        }

        public string GetTaxId()
        {
            return _taxId;
        }
// @cond IgnoreConnectorForDeveloper
        internal void SetTaxId(string taxId)
        {
            _taxId = taxId;
        }

// @endcond

        public string GetKKTRegNum()
        {
            return _kktRegNum;
        }
// @cond IgnoreConnectorForDeveloper
        internal void SetKKTRegNum(string kktRegNum)
        {
            _kktRegNum = kktRegNum;
        }

        internal void SetTaxCode(TaxCode taxCode)
        {
            _taxCode = (byte)taxCode;
        }
// @endcond
        public TaxCode GetTaxCode()
        {
            return (TaxCode)_taxCode;
        }
// @cond IgnoreConnectorForDeveloper
        internal void SetOperatingMode(OperatingMode operatingMode)
        {
            _operatingMode = (byte)operatingMode;
        }
// @endcond
        public OperatingMode GetOperatingMode()
        {
            return (OperatingMode)_operatingMode;
        }
// @cond IgnoreConnectorForDeveloper
        internal void SetReRegistrationReason(ReRegistrationReason reason)
        {
            _reRegistrationReason = (byte)reason;
        }
// @endcond
        public ReRegistrationReason GetReRegistrationReason()
        {
            return (ReRegistrationReason)_reRegistrationReason;
        }
    }
}
