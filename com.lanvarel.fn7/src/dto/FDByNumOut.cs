/*
 * Holds the reply of command 0x34: a document type byte, a receipt-from-OFD flag byte and the
 * document body as a byte array of variable length, so the class declares no fixed size. The body
 * array is marked ByteArrayByProperty with Delta equal to minus Size, which matches the two
 * single-byte fields ahead of it. Readers pick a document class from the type byte through ToType
 * or ToType1_1, and BinaryFormatter decodes the body into that class. The two maps differ only for
 * RegistrationSummary and ReRegistration.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х34
    [StructLayout(IsLittleEndian = true)]
    public class FDByNumOut
    {
        public const int Size = 2;
        /// <summary>
        /// Equals -2, the combined size of _docType and _receiptFromOFD.
        /// </summary>
        private const int Delta = -Size;

        [Order(O = 0)] private readonly byte _docType;

        [Order(O = 1)] private readonly byte _receiptFromOFD;

        [Order(O = 2)]
        [ByteArrayByProperty(Delta = Delta)]
        private readonly byte[] _fdData;

        public FDByNumOut(byte docType, byte receiptFromOFD, byte[] fdData)
        {
            _docType = docType;
            _receiptFromOFD = receiptFromOFD;
            _fdData = fdData;
        }

        /// <summary>
        /// Stores true as 1 and false as 0. The document is serialized at construction, so later
        /// changes to the fdData object do not reach _fdData.
        /// </summary>
        public FDByNumOut(DocType docType, bool receiptFromOFD, FDFormats fdData)
        {
            _docType = (byte) docType;
            _receiptFromOFD = (byte) (receiptFromOFD ? 1 : 0);
            _fdData = BinaryFormatter.Serialize(fdData);
        }

        // Пустые конструкторы для дисериализации
        public FDByNumOut()
        {
        }

        public DocType GetDocType()
        {
            return (DocType) _docType;
        }

        public bool GetReceiptFromOFD()
        {
            // Any nonzero byte counts as true, not only 1.
            return (_receiptFromOFD != 0);
        }

        /// <summary>
        /// Decodes the stored bytes on every call into the class that ToType selects. An unknown
        /// type byte throws ArgumentOutOfRangeException before any decoding.
        /// </summary>
        public FDFormats GetFDData()
        {
            return
                (FDFormats)
                    BinaryFormatter.Deserialize(ToType(), _fdData);
        }

        /// <summary>
        /// Works like GetFDData but uses ToType1_1, which maps RegistrationSummary and
        /// ReRegistration to their 1_1 classes; the other nine types decode the same way in both.
        /// </summary>
        public FDFormats GetFDData1_1()
        {
            return
                (FDFormats)
                    BinaryFormatter.Deserialize(ToType1_1(), _fdData);
        }

        /// <summary>
        /// Returns the stored array itself, so if a caller changes it, later GetFDData calls decode
        /// the changed bytes.
        /// </summary>
        public byte[] GetDataArray()
        {
            return _fdData;
        }

        private Type ToType1_1()
        {
            // BSO and both correction types share CashReceiptFD with CashReceipt, so all four
            // decode with one class.
            switch ((DocType) _docType)
            {
                case DocType.RegistrationSummary:
                    return typeof (RegistrationSummary1_1FD);
                case DocType.DayOpen:
                    return typeof (DayOpenFD);
                case DocType.CashReceipt:
                    return typeof (CashReceiptFD);
                case DocType.BSO:
                    return typeof(CashReceiptFD);
                case DocType.CorrectionReceipt:
                    return typeof (CashReceiptFD);
                case DocType.CorrectionBSO:
                    return typeof (CashReceiptFD);
                case DocType.DayClose:
                    return typeof (DayCloseFD);
                case DocType.FiscalClose:
                    return typeof (FiscalCloseFD);
                case DocType.OFDConfirm:
                    return typeof (OFDReceipt);
                case DocType.ReRegistration:
                    return typeof(ReRegistration1_1Report);
                case DocType.CalculationsReport:
                    return typeof(CalculationReport);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// When a DocType is added, add it to this switch and to ToType1_1. A type missing from
        /// either switch makes the matching getter throw.
        /// </summary>
        private Type ToType()
        {
            switch ((DocType) _docType)
            {
                case DocType.RegistrationSummary:
                    return typeof (RegistrationSummaryFD);
                case DocType.DayOpen:
                    return typeof (DayOpenFD);
                case DocType.CashReceipt:
                    return typeof (CashReceiptFD);
                case DocType.BSO:
                    return typeof(CashReceiptFD);
                case DocType.CorrectionReceipt:
                    return typeof (CashReceiptFD);
                case DocType.CorrectionBSO:
                    return typeof (CashReceiptFD);
                case DocType.DayClose:
                    return typeof (DayCloseFD);
                case DocType.FiscalClose:
                    return typeof (FiscalCloseFD);
                case DocType.OFDConfirm:
                    return typeof (OFDReceipt);
                case DocType.ReRegistration:
                    return typeof(ReRegistrationReport);
                case DocType.CalculationsReport:
                    return typeof(CalculationReport);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
