using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Document preview in TLV.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "GetDocInTLVOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class GetDocInTLVOut
    {
        public const int Size = 4; // uint16 type +  uint16 totalDocLen in bytes.

        /// <summary>
        /// External tag.
        /// </summary>
        [Order(O=0)]
        private readonly ushort _type;

        /// <summary>
        /// Total length of document in bytes.
        /// </summary>
        [Order(O=1)]
        private readonly ushort _length;

        public GetDocInTLVOut(ushort type, ushort length)
        {
            this._type = type;
            this._length = length;
        }

        public GetDocInTLVOut()
        {

        }

        /// <summary>
        /// Get TLV type 
        /// </summary>
        /// <returns>Type</returns>
        public ushort GetTlvType()
        {
            return _type;
        }

        /// <summary>
        /// Total length of document in bytes.
        /// </summary>
        /// <returns>Total length of document in bytes</returns>
        public ushort GetLength()
        {
            return _length;
        }
    }
}
