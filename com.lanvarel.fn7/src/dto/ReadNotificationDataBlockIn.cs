/*
 * Makes the same four-byte offset-and-length request, with an extra overload for callers working
 * in int.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {

    /// <summary>
    /// Запрос блока данных уведомления
    /// </summary>
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public sealed class ReadNotificationDataBlockIn {
        public const int Size = 2 + 2;

        [Order(O = 0)]
        private readonly ushort _offset;

        [Order(O = 1)]
        private readonly ushort _blockLength;

        public ReadNotificationDataBlockIn(ushort offset, ushort blockLength) {
            _offset = offset;
            _blockLength = blockLength;
        }

        /// <summary>
        /// The casts keep only the low 16 bits, e.g. 70000 becomes 4464 in an unchecked context.
        /// </summary>
        public ReadNotificationDataBlockIn(int offset, int blockLength) : this((ushort) offset, (ushort) blockLength)
        {
        }

        private ReadNotificationDataBlockIn()
        {
        }

        public ushort Offset => _offset;

        public ushort BlockLength => _blockLength;
    }
}
