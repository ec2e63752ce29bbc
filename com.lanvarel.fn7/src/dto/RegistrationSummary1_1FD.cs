/*
 * Registration summary document with the FDFormats header, then taxpayer id, registration number,
 * taxation code, operating mode, extended operating mode and a second tax id held in _ofdTaxId.
 * The enum fields are stored as single bytes and cast on get and set. Internal setters store the
 * strings as given, and serialization writes them as fixed 12- or 20-byte fields with code page
 * 866.
 */
using com.lanvarel.serialization;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// 13 + 12 + 20 + 1 + 1 + 1 + 12 = 60 bytes. That is 13 more than RegistrationSummaryFD, for
    /// the extended mode byte and the second tax id.
    /// </summary>
    [StructLayout(Size = RegistrationSummary1_1FDLength, IsLittleEndian = true)]
    public class RegistrationSummary1_1FD : FDFormats
    {
        private const int TaxIdLength = 12;

        private const int KKTRegNumLength = 20;

        /// <summary>
        ///     Document length
        /// </summary>
        private const int RegistrationSummary1_1FDLength = FDBaseSize +
                                                           TaxIdLength + KKTRegNumLength + sizeof (byte) +
                                                           sizeof (byte) + sizeof (byte) + TaxIdLength;

        [Order(O = 0)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        private string _taxId;

        [Order(O = 1)]
        [Utf8StringFixedSize(Size = KKTRegNumLength, CodePage = 866)]
        private string _kktRegNum;

        [Order(O = 2)] private byte _taxCode;

        [Order(O = 3)] private byte _operatingMode;

        /// <summary>
        /// Sits between the operating mode and the second tax id in serialized order, so a field
        /// inserted here shifts _ofdTaxId.
        /// </summary>
        [Order(O = 4)] private byte _extendedOperatingMode;

        [Order(O = 5)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        private string _ofdTaxId;

        #region Get/Set methods

        public string GetTaxId()
        {
            return _taxId;
        }

        internal void SetTaxId(string taxId)
        {
            _taxId = taxId;
        }

        public string GetKKTRegNum()
        {
            return _kktRegNum;
        }

        internal void SetKKTRegNum(string kktRegNum)
        {
            _kktRegNum = kktRegNum;
        }

        public TaxCode GetTaxCode()
        {
            return (TaxCode) _taxCode;
        }

        internal void SetTaxCode(TaxCode taxCode)
        {
            _taxCode = (byte) taxCode;
        }

        public OperatingMode GetOperatingMode()
        {
            return (OperatingMode) _operatingMode;
        }

        public ExtendedOperatingMode GetExtendedOperatingMode()
        {
            // Casts the stored byte without validation, so an unnamed value keeps its raw number.
            return (ExtendedOperatingMode) _extendedOperatingMode;
        }

        internal void SetOperatingMode(OperatingMode operatingMode)
        {
            _operatingMode = (byte) operatingMode;
        }

        internal void SetExtendedOperatingMode(ExtendedOperatingMode mode)
        {
            _extendedOperatingMode = (byte) mode;
        }

        public string GetOfdTaxId()
        {
            return _ofdTaxId;
        }

        internal void SetOfdTaxId(string ofdTaxId)
        {
            _ofdTaxId = ofdTaxId;
        }

        #endregion
    }
}
