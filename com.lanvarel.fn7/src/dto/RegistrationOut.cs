/*
 * Holds the reply of command 0x02 in an 8-byte little-endian layout: a 4-byte document number
 * followed by a 4-byte fiscal sign. Its fields, getters and setters match CloseFiscalModeOut one
 * for one.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х02
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class RegistrationOut : IFiscalDocOut
    {
        public const int Size = 8;

        [Order(O = 0)] private uint _fdNumber;
        [Order(O = 1)] private uint _fp;

        public RegistrationOut(uint fdNumber, uint fiscalSign)
        {
            _fdNumber = fdNumber;
            _fp = fiscalSign;
        }

        // Пустой конструктор для десериализации
        public RegistrationOut()
        {
        }

        public int GetFDNumber()
        {
            return (int) _fdNumber;
        }

        /// <summary>
        /// Values of 2^31 and above come back negative; for example, 3000000000 reads as
        /// -1294967296.
        /// </summary>
        public int GetFiscalSign()
        {
            return (int) _fp;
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
