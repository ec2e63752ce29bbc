/*
 * One-byte response carrying a key update status. It can be built from a raw byte or from
 * KeyUpdateStatus, and it exposes the value both ways.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true)]
    public sealed class GetKeysUpdateStatusOut
    {
        public const int MaxSize = 1;

        [OrderAttribute(O = 0)] private readonly byte _keysStatus;

        public GetKeysUpdateStatusOut(byte keysStatus)
        {
            _keysStatus = keysStatus;
        }

        public GetKeysUpdateStatusOut(KeyUpdateStatus keysStatus) : this((byte) keysStatus)
        {
        }

        /// <summary>
        /// For serialization purposes
        /// </summary>
        private GetKeysUpdateStatusOut()
        {
        }

        public int Size
        {
            // Always 1, matching MaxSize, whatever the status value.
            get { return sizeof (byte); }
        }

        public KeyUpdateStatus Status
        {
            // A byte with no named KeyUpdateStatus member is returned as that raw number.
            get { return (KeyUpdateStatus)_keysStatus; }
        }

        public byte StatusByte
        {
            get { return _keysStatus; }
        }
    }
}
