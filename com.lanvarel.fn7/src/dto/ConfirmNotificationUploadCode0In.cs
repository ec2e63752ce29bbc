/*
 * Carries a one-byte confirmation payload that holds only a sub-command code, readable as a
 * StartNotificationUploadDopCodeCommand or as the raw byte.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Подтверждение о выгрузке данных.
    /// </summary>
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public sealed class ConfirmNotificationUploadCode0In
    {
        public const int Size = 1;

        [Order(O = 0)]
        private readonly byte _dopCodeCommand;

        /// <summary>
        /// No constructor assigns the code, so an instance built here carries 0.
        /// </summary>
        public ConfirmNotificationUploadCode0In()
        {
        }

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
