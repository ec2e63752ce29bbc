using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных памяти регистрации команды 0х27
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class RegistrationSummaryOut1_1 : IRegistrationSummaryOut, IFiscalDocOut
    {
        // Размер объекта - контейнера
        // Время синхронизации (5 байт) + 
        // ИНН (12 байт) +
        // РегНомер (20 байт) + 
        // Применяемая система налогообл. (1 байт) + 
        // Режим работы (1 байт) + 
        // Номер последнего ФД (4 байт) + 
        // Фискальный признак последнего документа (4 байт) +
        // Принадлежность к ККТ УСН (1 байт) +
        // ИНН ОФД (12 байт)
        // Всего 60
        public const int Size = 60;
        // Размер массива ИНН
        private const int TaxIdLength = 12;
        // Размер массива РегНомер
        private const int RegNumberLength = 20;
        /// <summary>
        /// Order differs from RegistrationSummaryOut: the extended mode byte and the 12-byte OFD
        /// tax id come before the document number and sign, giving 47+1+12=60 bytes.
        /// </summary>
        [Order(O = 0)]
        private FNDateTime _time;
        // ИНН (12 байт)
        [Order(O = 1)]
        // ReSharper disable once InconsistentNaming
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        // ReSharper disable once InconsistentNaming
        private string _taxId;
        // РегНомер (20 байт)
        [Order(O = 2)]
        [Utf8StringFixedSize(Size = RegNumberLength, CodePage = 866)]
        // ReSharper disable once InconsistentNaming
        private string _regNumber;
        // Применяемая система налогообл. (1 байт) 
        [Order(O = 3)]
        private byte _tax;
        // Режим работы (1 байт)
        [Order(O = 4)]
        private byte _mode;
        // Принадлежность к ККТ УСН (1 байт)
        [Order(O = 5)]
        private byte _extendedOpMode;
        // ИНН ОФД (12 байт)
        [Order(O = 6)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        // ReSharper disable once InconsistentNaming
        private string _ofdTaxId;
        // Номер последнего ФД (4 байт)
        [Order(O = 7)]
        private uint _fdNumber;
        // Фискальный признак последнего документа (4 байт)
        [Order(O = 8)]
        private uint _fp;

        /// <summary>
        /// The ofdTaxId string must also fit 12 bytes in code page 866.
        /// </summary>
        public RegistrationSummaryOut1_1(DateTime time, string taxId, string kktRegNum,
            TaxCode tax, OperatingMode mode, ExtendedOperatingMode extMode, string ofdTaxId, uint fdNumber, uint fiscalSign)
        {
            _time = new FNDateTime(time);
            _taxId = taxId;
            _regNumber = kktRegNum;
            _tax = (byte)tax;
            _mode = (byte)mode;
            _extendedOpMode = (byte)extMode;
            _ofdTaxId = ofdTaxId;
            _fdNumber = fdNumber;
            _fp = fiscalSign;
        }

        // Пустой конструктор для десериализации
        public RegistrationSummaryOut1_1()
        {
        }

        public DateTime GetTime()
        {
            // Recreates the holder after parameterless construction, when the time field is still
            // null.
            if (_time == null)
                _time = new FNDateTime();
            return _time.GetValue();
        }

        public string GetTaxId()
        {
            return _taxId;
        }

        public string GetRegNumber()
        {
            return _regNumber;
        }

        public TaxCode GetTax()
        {
            return (TaxCode)_tax;
        }

        public OperatingMode GetMode()
        {
            return (OperatingMode)_mode;
        }

        public ExtendedOperatingMode GetExtendedMode()
        {
            return (ExtendedOperatingMode)_extendedOpMode;
        }

        public string GetOfdTaxId()
        {
            return _ofdTaxId;
        }

        public int GetFDNumber()
        {
            return (int)_fdNumber;
        }

        public int GetFiscalSign()
        {
            return (int)_fp;
        }

        internal void SetTime(DateTime time)
        {
            // Allocates the holder on first use so SetValue never runs on null.
            if (_time == null)
                _time = new FNDateTime();
            _time.SetValue(time);
        }

        internal void SetTaxId(string taxId)
        {
            _taxId = taxId;
        }

        internal void SetRegNumber(string regNumber)
        {
            _regNumber = regNumber;
        }

        internal void SetTax(TaxCode tax)
        {
            _tax = (byte)tax;
        }

        internal void SetMode(OperatingMode mode)
        {
            _mode = (byte)mode;
        }

        internal void SetExtMode(ExtendedOperatingMode extMode)
        {
            _extendedOpMode = (byte)extMode;
        }

        /// <summary>
        /// Uses the same 12-byte slot size as the register's own tax id.
        /// </summary>
        internal void SetOfdTaxId(string taxId)
        {
            _ofdTaxId = taxId;
        }

        internal void SetFDNumber(int fdNumber)
        {
            _fdNumber = (uint)fdNumber;
        }

        internal void SetFiscalSign(int fiscalSign)
        {
            _fp = (uint)fiscalSign;
        }
    }
}
