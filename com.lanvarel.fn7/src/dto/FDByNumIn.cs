/*
 * Four-byte request holding one fiscal document number. The int given is stored as a uint and cast
 * back when read, so -1 round-trips as -1.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FDByNumIn
    {
        public const int Size = sizeof(uint);

        [OrderAttribute(O = 0)] private readonly uint _fdNumber;

        public FDByNumIn(int fdNumber)
        {
            _fdNumber = (uint) fdNumber;
        }

        public int GetFDNumber()
        {
            return (int) _fdNumber;
        }
    }
}
