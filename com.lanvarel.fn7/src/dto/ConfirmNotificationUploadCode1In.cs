/*
 * Builds the seven-byte upload confirmation that pairs a notification number with a CRC16, after a
 * sub-command byte fixed at 1. Fields are written little-endian in Order sequence, so the code
 * byte comes first, then the number, and the checksum comes last.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Подтверждение о выгрузке данных.
    /// </summary>
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public sealed class ConfirmNotificationUploadCode1In
    {
        /// <summary>
        /// 1 code byte + 4 bytes for the uint number + 2 bytes for the ushort CRC = 7.
        /// </summary>
        public const int Size = 7;

        [Order(O = 0)]
        private readonly byte _dopCodeCommand = 1;
        [Order(O = 1)]
        private readonly uint _numberNotification;
        [Order(O = 2)]
        private readonly ushort _crc16;

        private ConfirmNotificationUploadCode1In()
        {
        }

        public ConfirmNotificationUploadCode1In(uint numberNotification, ushort crc16)
        {
            _numberNotification = numberNotification;
            _crc16 = crc16;
        }

        public uint NumberNotification => _numberNotification;

        public ushort Crc16 => _crc16;

        public StartNotificationUploadDopCodeCommand GetDopCodeCommandEnum()
        {
            return (StartNotificationUploadDopCodeCommand)_dopCodeCommand;
        }

        public byte GetDopCodeCommandByte()
        {
            return _dopCodeCommand;
        }
    }
}
