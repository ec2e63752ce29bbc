/*
 * Passes a receipt for a notification as one raw byte block, taken as bytes or from a
 * TLVContainer's data. Size is its length, and GetBlockDataTlvContainer parses it as an STLV
 * container on each call.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto {

    /// <summary>
    /// Передача квитанции на уведомление
    /// </summary>
    [StructLayout(IsLittleEndian = true)]
    public sealed class SendNotificationReceiptIn {

        [Order(O = 0)]
        private readonly byte[] _blockDataBytes;

        private SendNotificationReceiptIn()
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy.
        /// </summary>
        public SendNotificationReceiptIn(byte[] blockDataBytes) {
            _blockDataBytes = blockDataBytes;
        }

        public SendNotificationReceiptIn(TLVContainer blockDataBytes) {
            _blockDataBytes = blockDataBytes.GetData();
        }

        public int Size => _blockDataBytes.Length;

        public TLVContainer GetBlockDataTlvContainer() {
            return TLVContainer.GetSTLV(_blockDataBytes);
        }

        public byte[] GetBlockDataBytes() {
            return _blockDataBytes;
        }
    }
}
