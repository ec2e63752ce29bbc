/*
 * Holds the single 4-byte little-endian size returned by command 0x33.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х33
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public class DocDataSizeOut
    {
        public const int Size = 4;

        public DocDataSizeOut()
        {
        }

        public DocDataSizeOut(int size)
        {
            _size = size;
        }

        [Order(O = 0)] private int _size;

        public int GetSize()
        {
            return _size;
        }

        /// <summary>
        /// This setter takes a short, so it can only set sizes from -32768 to 32767, while the
        /// constructor accepts any int.
        /// </summary>
        internal void SetSize(short size)
        {
            _size = size;
        }
    }
}
