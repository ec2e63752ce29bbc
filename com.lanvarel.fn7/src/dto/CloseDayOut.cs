/*
 * Holds the reply fields of command 0x06 in a 10-byte little-endian layout, written in the order
 * set by the Order attributes: a 2-byte day number, then a 4-byte document number and a 4-byte
 * fiscal sign. The serializer fills the fields through the empty constructor. Public getters widen
 * the fields to int, and internal setters narrow int back.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Структура-контейнер для хранения выходных данных команды 0х06
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public class CloseDayOut : IFiscalDocOut
    {
        public const int Size = 10;

        [Order(O = 0)] private ushort _dayNumber;
        [Order(O = 1)] private uint _fdNumber;
        [Order(O = 2)] private uint _fp;

        // Пустые конструкторы для сериализации
        public CloseDayOut()
        {
        }

        public CloseDayOut(ushort dayNumber, uint fdNumber, uint fiscalSign)
        {
            _dayNumber = dayNumber;
            _fdNumber = fdNumber;
            _fp = fiscalSign;
        }

        public int GetDayNumber()
        {
            return _dayNumber;
        }

        public int GetFDNumber()
        {
            // Casting to int turns a value at or above 2^31 negative; for example, 0x80000000
            // reads as -2147483648.
            return (int) _fdNumber;
        }

        public int GetFiscalSign()
        {
            return (int) _fp;
        }

        internal void SetDayNumber(int dayNumber)
        {
            // The cast keeps only the low 16 bits, so 65537 is stored as 1.
            _dayNumber = (ushort) dayNumber;
        }

        internal void SetFDNumber(int fdNumber)
        {
            _fdNumber = (uint) fdNumber;
        }

        internal void SetFiscalSign(int fiscalSign)
        {
            _fp = (uint) fiscalSign;
        }
    }
}
