/*
 * Encodes a one-byte sub-command for moving to the next notification. It accepts either a
 * GoToNextNotificationCommand or a raw byte and exposes both views on read.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {

    /// <summary>
    /// Переход к следующему уведомлению
    /// </summary>
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public sealed class GoToNextNotificationIn {
        public const int Size = 1;

        [Order(O = 0)]
        private readonly byte _dopCodeCommandBytes;

        public GoToNextNotificationIn(byte command) {
            _dopCodeCommandBytes = command;
        }

        /// <summary>
        /// Chains to the byte constructor, so both paths store the same value.
        /// </summary>
        public GoToNextNotificationIn(GoToNextNotificationCommand command) : this((byte) command)
        {
        }

        public GoToNextNotificationCommand GetDopCodeCommandEnum() {
			return (GoToNextNotificationCommand) _dopCodeCommandBytes;
        }

        public byte GetCodeCommandBytes() {
            return _dopCodeCommandBytes;
        }
    }
}
