/*
 * Registration summary document: the FDFormats header followed by a 12-byte tax id, a 20-byte
 * registration number, a taxation code byte and an operating mode byte. Internal setters fill it
 * and public getters read it, casting the two bytes to TaxCode and OperatingMode.
 */
using com.lanvarel.serialization;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// 13 + 12 + 20 + 1 + 1 = 47 bytes. A new field also needs RegistrationSummaryFDLength updated,
    /// since that constant sets the declared size.
    /// </summary>
    [StructLayout(Size = RegistrationSummaryFDLength, IsLittleEndian = true)]
    public class RegistrationSummaryFD : FDFormats
    {
        private const int TaxIdLength = 12;

        private const int KKTRegNumLength = 20;

        /// <summary>
        ///     Document length
        /// </summary>
        private const int RegistrationSummaryFDLength = FDBaseSize +
                                                        TaxIdLength + KKTRegNumLength + sizeof (byte) +
                                                        sizeof (byte);

        [Order(O = 0)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        private string _taxId;

        [Order(O = 1)]
        [Utf8StringFixedSize(Size = KKTRegNumLength, CodePage = 866)]
        private string _kktRegNum;

        [Order(O = 2)] private byte _taxCode;

        [Order(O = 3)] private byte _operatingMode;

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
            return (TaxCode)_taxCode;
        }

        internal void SetTaxCode(TaxCode taxCode)
        {
            // The enum is narrowed to one byte, so only values 0 to 255 survive unchanged.
            _taxCode = (byte) taxCode;
        }

        public OperatingMode GetOperatingMode()
        {
            return (OperatingMode)_operatingMode;
        }

        internal void SetOperatingMode(OperatingMode operatingMode)
        {
            _operatingMode = (byte) operatingMode;
        }

        #endregion
    }
}
