/*
 * Builds a variable-length markup code query: a five-byte FNDateTime followed by a raw TLV block.
 * The block is either serialized from a TLV array at construction or taken as ready bytes. Size is
 * computed from the stored block rather than declared on the layout attribute.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv;
using System;

namespace com.lanvarel.fn7.dto {

    [StructLayout(IsLittleEndian = true)]
    public sealed class QueryMarkupCodeIn {
        private const int DateTimeRequestSize = 5;

        [Order(O = 0)]
        private readonly FNDateTime _dateTime;

        [Order(O = 1)]
        private readonly byte[] _blockTlvList;

        public QueryMarkupCodeIn(DateTime dateTime, TLV[] blockTlvList) {
            _dateTime = new FNDateTime(dateTime);
            _blockTlvList = BinaryFormatter.Serialize(blockTlvList);
        }
        public QueryMarkupCodeIn(DateTime dateTime, byte[] blockTlvList) {
            _dateTime = new FNDateTime(dateTime);
            _blockTlvList = blockTlvList;
        }

        private QueryMarkupCodeIn() {
        }

        public DateTime Time => _dateTime.GetValue();

        /// <summary>
        /// For example, a 20-byte TLV block gives 5 + 20 = 25; a null block makes this throw a
        /// NullReferenceException.
        /// </summary>
        public int Size => DateTimeRequestSize + _blockTlvList.Length;

        public FNDateTime GetTimeFnDateTime() {
            return _dateTime;
        }

        /// <summary>
	    /// Gets block tlv list.
	    /// Call may throw exceptions.
	    /// </summary>
        public TLV[] GetBlockTlvList() {
            // Parses the stored bytes afresh on every call.
            return TLVContainer.GetTLVList(_blockTlvList);
        }

        /// <summary>
        /// Gets block tlv bytes
        /// </summary>
        public byte[] GetBlockTlvListBytes() {
            return _blockTlvList;
        }
    }
}
