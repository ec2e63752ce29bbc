/*
 * Holds a five-byte request whose only field is an FNDateTime converted from a DateTime at
 * construction. Time converts it back, while GetTimeFnDateTime returns the stored FNDateTime
 * itself.
 */
using com.lanvarel.serialization;
using System;

namespace com.lanvarel.fn7.dto {

    /// <summary>
    /// Get FN query to update keys
    /// </summary>
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public sealed class GetKeysUpdateQueryIn {

        /// <summary>
        /// The size
        /// </summary>
        public const int Size = 5;

        /// <summary>
        /// Size 5 is the width of this single FNDateTime field.
        /// </summary>
        [Order(O = 0)]
        private readonly FNDateTime _dateTime;

        public GetKeysUpdateQueryIn(DateTime dateTime) {
            _dateTime = new FNDateTime(dateTime);
        }

        private GetKeysUpdateQueryIn()
        {
        }

        public DateTime Time => _dateTime.GetValue();

        public FNDateTime GetTimeFnDateTime() {
            return _dateTime;
        }
    }
}
