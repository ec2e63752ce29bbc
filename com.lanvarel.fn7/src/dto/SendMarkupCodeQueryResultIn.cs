/*
 * Forwards the result of a markup code query as a raw byte block, built from a TLVContainer's data
 * or passed in as bytes. Size equals the block length, and the getter re-parses the bytes into an
 * STLV container on each call.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true)]
    public sealed class SendMarkupCodeQueryResultIn
    {
        [Order(O = 0)]
        private readonly byte[] _blockDataResponseKm;

        /// <summary>
        /// Send markup code query result. 
        /// </summary>
        public SendMarkupCodeQueryResultIn(TLVContainer blockDataResponseKm) {
            _blockDataResponseKm =  blockDataResponseKm.GetData();
        }

        private SendMarkupCodeQueryResultIn()
        {
        }

        public SendMarkupCodeQueryResultIn(byte[] blockDataResponseKm) {
            _blockDataResponseKm = blockDataResponseKm;
        }

        /// <summary>
        /// For example, a 48-byte response gives Size 48; a null block throws here.
        /// </summary>
        public int Size => _blockDataResponseKm.Length;

        /// <summary>
        /// Gets the block data response km tlv container.
        /// May throw exceptions.
        /// </summary>
        public TLVContainer GetBlockDataResponseKmTlvContainer() {
            return TLVContainer.GetSTLV(_blockDataResponseKm);
        }

        public byte[] GetBlockDataResponseKmBytes() {
            return _blockDataResponseKm;
        }
    }
}
