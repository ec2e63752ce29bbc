/*
 * Requests a slice of the current notification's data: a two-byte offset followed by a two-byte
 * block length, both little-endian.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {

    /// <summary>
    /// Запрос блока данных текущего уведомления
    /// </summary>
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public sealed class ReadCurrentNotificationDataBlockIn {
        public const int Size = 2 + 2;

        [Order(O = 0)]
        private readonly ushort _offset;

        [Order(O = 1)]
        private readonly ushort _blockLength;

        /// <summary>
        /// Both values are limited to 0–65535 by their ushort type, and the constructor does not
        /// check them against each other.
        /// </summary>
        public ReadCurrentNotificationDataBlockIn(ushort offset, ushort blockLength) {
            _offset = offset;
            _blockLength = blockLength;
        }

        private ReadCurrentNotificationDataBlockIn()
        {
        }

        public ushort Offset => _offset;

        public ushort BlockLength => _blockLength;
    }
}
