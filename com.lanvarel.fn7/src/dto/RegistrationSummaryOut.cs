using System;
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных памяти регистрации команды 0х27
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class RegistrationSummaryOut : IRegistrationSummaryOut, IFiscalDocOut
    {
        // Размер объекта - контейнера
        // Время синхронизации (5 байт) + 
        // ИНН (12 байт) +
        // РегНомер (20 байт) + 
        // Применяемая система налогообл. (1 байт) + 
        // Режим работы (1 байт) + 
        // Номер последнего ФД (4 байт) + 
        // Фискальный признак последнего документа (4 байт)
        // Всего 47
        public const int Size = 47;
        // Размер массива ИНН
        private const int TaxIdLength = 12;
        // Размер массива РегНомер
        private const int RegNumberLength = 20;
        /// <summary>
        /// Field order sets byte order on the wire; the 5+12+20+1+1+4+4 layout must stay in this
        /// sequence to total 47.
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
        // Номер последнего ФД (4 байт)
        [Order(O = 5)]
        private uint _fdNumber;
        // Фискальный признак последнего документа (4 байт)
        [Order(O = 6)]
        private uint _fp;

        public RegistrationSummaryOut(DateTime time, string taxId, string kktRegNum,
                               TaxCode tax, OperatingMode mode, uint fdNumber, uint fiscalSign)
        {
            // Strings are not checked here; they must encode to at most 12 and 20 bytes in code
            // page 866 to fit their fixed slots.
            _time = new FNDateTime(time);
            _taxId = taxId;
            _regNumber = kktRegNum;
            _tax = (byte) tax;
            _mode = (byte) mode;
            _fdNumber = fdNumber;
            _fp = fiscalSign;
        }

        // Пустой конструктор для десериализации
        public RegistrationSummaryOut()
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
            return (TaxCode) _tax;
        }

        public OperatingMode GetMode()
        {
            return (OperatingMode) _mode;
        }

        public int GetFDNumber()
        {
            return (int) _fdNumber;
        }

        public int GetFiscalSign()
        {
            // Values above int.MaxValue come back negative after the cast.
            return (int) _fp;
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
            _tax = (byte) tax;
        }

        internal void SetMode(OperatingMode mode)
        {
            _mode = (byte) mode;
        }

        internal void SetFDNumber(int fdNumber)
        {
            // A negative argument wraps to a large unsigned value.
            _fdNumber = (uint) fdNumber;
        }

        internal void SetFiscalSign(int fiscalSign)
        {
            _fp = (uint) fiscalSign;
        }
    }
}
