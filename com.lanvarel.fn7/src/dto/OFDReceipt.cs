using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Fixed 27-byte record: 5-byte date and time, 18-byte sign and 4-byte document number.
    /// </summary>
    [Serializable]
    [StructLayout(IsLittleEndian = true, Size = OFDReceiptLength)]
    public class OFDReceipt
    {
        //     Размер массива OFDFiscalSign (байты)
        private const int OFDFiscalSignLength = 18;

        //     Размер "чистого" объекта (байты)
        private const int OFDReceiptLength = 27;

        //     Дата и время передачи данных в ОФД
        [Order(O = 0)]
        private FNDateTime _dateTime;

        //     Первая часть фискального признака сообщения, переданного в ОФД.
        [Order(O = 1)]
        [ByteArray(Size = OFDFiscalSignLength)]
        private byte[] _ofdFiscalSign;

        //     Номер первого фискального документа, в котором содержится информация о рассчетах, переданных в ОФД.
        [Order(O = 2)]
        private uint _fdNumber;

        // Конструктор по умолчанию для дисериализации
        public OFDReceipt()
        {
            // Creates the date holder up front so a deserialized object never starts with a null
            // time field.
            _dateTime = new FNDateTime();
        }
        
        // Возвращает дату и время передачи документа
        public DateTime GetTime()
        {
            // Recreates the holder if it was nulled, so reading the time never throws on a missing
            // field.
            if (_dateTime == null)
                _dateTime = new FNDateTime();
            return _dateTime.GetValue();
        }

        // Устанавливает дату и время передачи документа
        public void SetTime(DateTime time)
        {
            _dateTime = new FNDateTime(time);
        }

        // Возвращает первое 18 байт фискального признака документа, переданного в ОФД
        public byte[] GetOFDFiscalSign()
        {
            return _ofdFiscalSign;
        }

        // Устанавливает первое 18-байт фискального признака документа, переданного в ОФД
        public void SetOFDFiscalSign(byte[] ofdFiscalSign)
        {
            // The array is stored as given; its length must be 18 to keep the fixed record size.
            _ofdFiscalSign = ofdFiscalSign;
        }

        // Возвращает номер первого фискального документа, в котором содержится информация о рассчетах, переданных в ОФД
        public uint GetFDNumber()
        {
            return _fdNumber;
        }

        // Устанавливает номер первого фискального документа, в котором содержится информация о рассчетах, переданных в ОФД
        public void SetFDNumber(int fdNumber)
        {
            // A negative argument wraps to a large unsigned value instead of failing.
            _fdNumber = (uint)fdNumber;
        }

        // Возвращает размер объекта OFDReceipt
        public int GetSize()
        {
            // Returns the fixed wire size, not the size of the current field contents.
            return OFDReceiptLength;
        }
    }
}
