/*
 * Passes the answer to a key update query as an unframed byte block whose length alone gives Size.
 * The block can come in as bytes or as a TLVContainer's data, and can be read back raw or parsed
 * as an STLV container.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto {

    /// <summary>
    /// Передача ответа на запрос об обновлении ключей
    /// </summary>
    [StructLayout(IsLittleEndian = true)]
    public sealed class SendKeysUpdateQueryIn {
        
        [Order(O = 0)]
        private readonly byte[] _dataResponseBytes;

        public SendKeysUpdateQueryIn(byte[] dataResponseBytes) {
            _dataResponseBytes = dataResponseBytes;
        }

        public SendKeysUpdateQueryIn(TLVContainer dataResponseBytes) {
            _dataResponseBytes = dataResponseBytes.GetData();
        }

        private SendKeysUpdateQueryIn()
        {
        }

        /// <summary>
        /// Throws a NullReferenceException when the block is null.
        /// </summary>
        public int Size => _dataResponseBytes.Length;

        public TLVContainer GetDataResponseTlvContainer() {
            return TLVContainer.GetSTLV(_dataResponseBytes);
        }

        public byte[] GetDataResponseBytes() {
            return _dataResponseBytes;
        }
    }
}
