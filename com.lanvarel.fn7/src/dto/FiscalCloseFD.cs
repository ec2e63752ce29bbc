/*
 * Fiscal-mode-close document: the FDFormats header followed by a 12-byte tax id and a 20-byte
 * registration number, 13 + 12 + 20 = 45 bytes.
 */
using com.lanvarel.serialization;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(Size = FiscalCloseFDLength, IsLittleEndian = true)]
    public class FiscalCloseFD : FDFormats
    {
        private const int TaxIdLength = 12;

        private const int KKTRegNumLength = 20;

        /// <summary>
        ///     Document length
        /// </summary>
        private const int FiscalCloseFDLength = FDBaseSize +
                                                TaxIdLength + KKTRegNumLength;

        /// <summary>
        /// Serialized into exactly TaxIdLength bytes with code page 866. Unlike the request
        /// classes, the setter stores the string as given and does not call FillLineWithSpaces.
        /// </summary>
        [Order(O = 0)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        private string _taxId;

        [Order(O = 1)]
        [Utf8StringFixedSize(Size = KKTRegNumLength, CodePage = 866)]
        private string _kktRegNum;

        #region Get/Set methods

        public string GetTaxId()
        {
            return _taxId;
        }

        internal void SetTaxId(string taxId)
        {
            _taxId = taxId;
        }

        public string GetKktRegNum()
        {
            return _kktRegNum;
        }

        internal void SetKktRegNum(string kktRegNum)
        {
            _kktRegNum = kktRegNum;
        }

        #endregion
    }
}
