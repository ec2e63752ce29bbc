/*
 * Holds two consecutive 4-byte little-endian sizes from command 0x33, a size and then a marking
 * size, 8 bytes in total.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х33
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public class DocDataSizeOut1_2
    {
        public const int Size = 8;

        public DocDataSizeOut1_2()
        {
        }

        public DocDataSizeOut1_2(int size, int sizeMarking)
        {
            _size = size;
            _sizeMarking = sizeMarking;
        }

        [Order(O = 0)] private int _size;
        [Order(O = 1)] private int _sizeMarking;

        public int GetSize()
        {
            return _size;
        }

        public int GetSizeMarking()
        {
            return _sizeMarking;
        }

        /// <summary>
        /// As in DocDataSizeOut, this setter accepts only a short, whereas SetSizeMarking and the
        /// constructor take a full int.
        /// </summary>
        internal void SetSize(short size)
        {
            _size = size;
        }

        internal void SetSizeMarking(int sizeMarking)
        {
            _sizeMarking = sizeMarking;
        }
    }
}
