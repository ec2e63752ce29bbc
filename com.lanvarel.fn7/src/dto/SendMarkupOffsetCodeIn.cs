/*
 * Markup code request that extends SendMarkupCodeIn with two offset bytes. Both constructors pass
 * the type, the length and the markup, given as bytes or as a string, to the base and then store
 * the offsets. Size adds a fixed 4 to the markup length.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true)]
    public sealed class SendMarkupOffsetCodeIn : SendMarkupCodeIn
    {
        private const int ExtraSize = 4;

        [OrderAttribute(O = 3)] private readonly byte _offsetGs1Tag91;

        [OrderAttribute(O = 4)] private readonly byte _offsetGs1Tag92;

        public SendMarkupOffsetCodeIn(MarkupCodeType typeCodeMarkup, byte lengthMarkup,
            byte[] markupBytes, byte offsetGs1Tag91, byte offsetGs1Tag92)
            : base(typeCodeMarkup, lengthMarkup, markupBytes)
        {
            // The offsets are stored unchanged; nothing here compares them with the markup length.
            _offsetGs1Tag91 = offsetGs1Tag91;
            _offsetGs1Tag92 = offsetGs1Tag92;
        }

        public SendMarkupOffsetCodeIn(MarkupCodeType typeCodeMarkup, byte lengthMarkup,
            string markupString, byte offsetGs1Tag91, byte offsetGs1Tag92)
            : base(typeCodeMarkup, lengthMarkup, markupString)
        {
            _offsetGs1Tag91 = offsetGs1Tag91;
            _offsetGs1Tag92 = offsetGs1Tag92;
        }

        /// <summary>
        /// For serialization purposes
        /// </summary>
        private SendMarkupOffsetCodeIn()
        {
        }

        public override int Size
        {
            // Markup length plus ExtraSize, so a 30-byte markup gives 34.
            get { return Markup.Length + ExtraSize; }
        }

        public byte OffsetGs1Tag91
        {
            get { return _offsetGs1Tag91; }
        }

        public byte OffsetGs1Tag92
        {
            get { return _offsetGs1Tag92; }
        }
    }
}
