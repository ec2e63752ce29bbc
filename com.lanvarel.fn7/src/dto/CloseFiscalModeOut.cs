/*
 * Holds the reply of command 0x03 in an 8-byte little-endian layout: a 4-byte document number
 * followed by a 4-byte fiscal sign. The empty constructor serves deserialization. Getters return
 * the unsigned fields as int, and internal setters cast int back with no range check.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х03
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class CloseFiscalModeOut : IFiscalDocOut
    {
        public const int Size = 8;

        [Order(O = 0)] private uint _fdNumber;
        [Order(O = 1)] private uint _fp;

        public CloseFiscalModeOut(uint fdNumber, uint fiscalSign)
        {
            _fdNumber = fdNumber;
            _fp = fiscalSign;
        }

        // Пустой конструктор для отстука
        public CloseFiscalModeOut()
        {
        }

        public int GetFDNumber()
        {
            return (int) _fdNumber;
        }

        public int GetFiscalSign()
        {
            return (int) _fp;
        }

        /// <summary>
        /// A negative int round-trips: -1 is stored as 0xFFFFFFFF and GetFDNumber reads it back as
        /// -1.
        /// </summary>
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
