/*
 * Holds the same three fields as CloseDayOut plus one trailing warning byte, which makes an
 * 11-byte little-endian layout ordered by the Order attributes. The warning flags travel as a raw
 * byte and are converted to and from WarningFlag in the constructor, getter and setter. The other
 * fields widen to int on read and narrow on write.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public class CloseDayOut1_1 : IFiscalDocOut
    {
        public const int Size = 11;

        [Order(O = 0)] private ushort _dayNumber;
        [Order(O = 1)] private uint _fdNumber;
        [Order(O = 2)] private uint _fp;
        /// <summary>
        /// This byte is written last. The byte casts in the constructor and in SetWarningBits keep
        /// only the low 8 bits of a WarningFlag value.
        /// </summary>
        [Order(O = 3)] private byte _warningBits;

        // Пустые конструкторы для сериализации
        public CloseDayOut1_1()
        {
        }

        public CloseDayOut1_1(ushort dayNumber, uint fdNumber, uint fiscalSign, WarningFlag warningBits)
        {
            _dayNumber = dayNumber;
            _fdNumber = fdNumber;
            _fp = fiscalSign;
            _warningBits = (byte) warningBits;
        }

        public int GetDayNumber()
        {
            return _dayNumber;
        }

        public int GetFDNumber()
        {
            return (int) _fdNumber;
        }

        public int GetFiscalSign()
        {
            return (int) _fp;
        }

        public WarningFlag GetWarningBits()
        {
            return (WarningFlag) _warningBits;
        }

        internal void SetDayNumber(int dayNumber)
        {
            // Values above 65535 wrap, so a day number of 65536 is stored as 0 and GetDayNumber
            // returns 0.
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

        internal void SetWarningBits(WarningFlag warningBits)
        {
            _warningBits = (byte) warningBits;
        }
    }
}
