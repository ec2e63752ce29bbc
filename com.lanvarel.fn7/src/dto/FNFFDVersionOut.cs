/*
 * Holds the two format bytes returned by command 0x62, the current one first and the supported one
 * second, 2 bytes in all. Both are kept and exposed as raw bytes with no mapping to an enum, so
 * any value from 0 to 255 passes through unchanged.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х62
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FNFFDVersionOut
    {
        public const int Size = 2;

        [Order(O = 0)] private byte _currentFormat;
        [Order(O = 1)] private byte _supportedFormat;

        // Пустые конструкторы для сериализации
        public FNFFDVersionOut()
        {
        }

        public FNFFDVersionOut(byte fnFdFormatCode, byte supportedFnFdFormatCode)
        {
            _currentFormat = fnFdFormatCode;
            _supportedFormat = supportedFnFdFormatCode;
        }

        public byte GetCurrentFormat()
        {
            return _currentFormat;
        }

        public byte GetSupportedFormat()
        {
            return _supportedFormat;
        }

        internal void SetCurrentFormat(byte format)
        {
            _currentFormat = format;
        }

        internal void SetSupportedFormat(byte format)
        {
            _supportedFormat = format;
        }
    }
}
