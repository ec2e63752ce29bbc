/*
 * Starts a notification upload session with one sub-command byte, given as a
 * StartNotificationUploadDopCodeCommand or a raw byte. ConfirmNotificationUploadCode0In and
 * Code1In read their code byte through the same enum.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {

    /// <summary>
    /// Запуск сеанса выгрузки уведомлений
    /// </summary>
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public sealed class StartNotificationsUploadSessionIn {
        public const int Size = 1;

        [Order(O = 0)]
        private readonly byte _dopCodeCommand;

        public StartNotificationsUploadSessionIn(byte action) {
            _dopCodeCommand = action;
        }

        /// <summary>
        /// Chains to the byte constructor, so both paths store identical values.
        /// </summary>
        public StartNotificationsUploadSessionIn(StartNotificationUploadDopCodeCommand action) : this((byte) action)
        {
        }

        private StartNotificationsUploadSessionIn()
        {
        }

        public StartNotificationUploadDopCodeCommand GetDopCodeCommandEnum() {
			return (StartNotificationUploadDopCodeCommand) _dopCodeCommand;
        }
    }
}
