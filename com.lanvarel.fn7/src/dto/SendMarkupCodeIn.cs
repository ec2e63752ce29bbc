/*
 * Builds a request from a markup type byte, a length byte and the markup bytes, serialized
 * little-endian in that order. The length byte is the field named as the source of the array's
 * size, and Size adds the two header bytes to the array length. Subclasses can use the protected
 * empty constructor and override Size.
 */
using System.Runtime.CompilerServices;
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true)]
    public class SendMarkupCodeIn
    {
        private const int ExtraSize = 2;

        [Order(O = 0)]
        private readonly byte _typeCodeMarkup;

        [Order(O = 1)]
        private readonly byte _lengthMarkup;

        /// <summary>
        /// The serializer takes this array's length from _lengthMarkup. The byte-array constructor
        /// stores both values as given and does not compare them.
        /// </summary>
        [Order(O = 2)]
        [ByteArrayByProperty(Field = "_lengthMarkup")]
        private readonly byte[] _markupBytes;

        public SendMarkupCodeIn(MarkupCodeType typeCodeMarkup, byte lengthMarkup, byte[] markupBytes)
        {
            _typeCodeMarkup = (byte) typeCodeMarkup;
            _lengthMarkup = lengthMarkup;
            _markupBytes = markupBytes;
        }

        public SendMarkupCodeIn(MarkupCodeType typeCodeMarkup, byte lengthMarkup, string markupString)
        {
            _typeCodeMarkup = (byte) typeCodeMarkup;
            _lengthMarkup = lengthMarkup;
            // The string is encoded with code page 866, and lengthMarkup is passed as its size.
            // For a 30-byte result, Size returns 32.
            _markupBytes = BinaryFormatter.Serialize(markupString, lengthMarkup, 866);
        }

        protected SendMarkupCodeIn()
        {
        }

        public virtual int Size
        {
            // Throws NullReferenceException when _markupBytes is null, which is the case after the
            // protected constructor.
            get { return (_markupBytes.Length + ExtraSize); }
        }

        public MarkupCodeType TypeCodeMarkup
        {
            get { return (MarkupCodeType) _typeCodeMarkup; }
        }

        public byte LengthMarkup
        {
            get { return _lengthMarkup; }
        }

        public byte[] Markup
        {
            get { return _markupBytes; }
        }
    }
}
