/*
 * Holds the reply of command 0x20 in 5 little-endian bytes: a status byte, a 2-byte day number and
 * a 2-byte receipt number. The status is kept as a raw byte and exposed as DayState. Both numbers
 * are kept as ushort and are narrowed from int in the constructor and in the setters.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х20
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class DayParamsOut
    {
        public const int Size = 5;

        /// <summary>
        /// SetDayStatus takes a raw byte, so a value outside DayState is stored as is, and
        /// GetDayStatus returns it as an unnamed enum value.
        /// </summary>
        [Order(O = 0)] private byte _dayStatus;
        [Order(O = 1)] private ushort _dayNumber;
        [Order(O = 2)] private ushort _receiptNumber;

        public DayParamsOut(DayState dayStatus, int dayNumber, int receiptNumber)
        {
            _dayStatus = (byte) dayStatus;
            _dayNumber = (ushort) dayNumber;
            // Only the low 16 bits survive, so 70000 is stored and read back as 4464.
            _receiptNumber = (ushort) receiptNumber;
        }

        // Пустой конструктор для дисериализации
        public DayParamsOut()
        {
        }

        public DayState GetDayStatus()
        {
            return (DayState) _dayStatus;
        }

        public int GetDayNumber()
        {
            return _dayNumber;
        }

        public int GetReceiptNumber()
        {
            return _receiptNumber;
        }

        internal void SetDayStatus(byte dayStatus)
        {
            _dayStatus = dayStatus;
        }

        internal void SetDayNumber(int dayNumber)
        {
            _dayNumber = (ushort) dayNumber;
        }

        internal void SetReceiptNumber(int receiptNumber)
        {
            _receiptNumber = (ushort) receiptNumber;
        }
    }
}
