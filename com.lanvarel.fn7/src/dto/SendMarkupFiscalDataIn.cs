/*
 * Builds a variable-length request made of a one-byte sub-command followed by a TLV byte block.
 * The block is serialized with BinaryFormatter from a TLV array or a TLVContainer, or stored as
 * given. Readers get the code as an enum or a raw byte, and the block as bytes or a freshly parsed
 * TLV array.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true)]
    public sealed class SendMarkupFiscalDataIn
    {
        [Order(O = 0)]
        private readonly byte _additionalCommandCode;

        [Order(O = 1)]
        private readonly byte[] _tlvContainer;

        /// <summary>
        /// Отправка расшифровки маркируемой продукции
        /// </summary>
        public SendMarkupFiscalDataIn(SendMarkupFiscalDataDopCode additionalCommandCode, TLV[] tlvList)
        {
            _additionalCommandCode = (byte)additionalCommandCode;
            // Serializing once here means Size and the wire bytes come from the same array.
            _tlvContainer = BinaryFormatter.Serialize(tlvList);

        }
        public SendMarkupFiscalDataIn(SendMarkupFiscalDataDopCode additionalCommandCode, TLVContainer tlvList)
        {
            _additionalCommandCode = (byte)additionalCommandCode;
            _tlvContainer = BinaryFormatter.Serialize(tlvList);

        }

        private SendMarkupFiscalDataIn()
        {
        }

        public SendMarkupFiscalDataIn(SendMarkupFiscalDataDopCode additionalCommandCode, byte[] tlvContainer)
        {
            _additionalCommandCode = (byte) additionalCommandCode;
            // Stores the array reference as passed, so later changes to that array show up in the
            // request.
            _tlvContainer = tlvContainer;
        }

        /// <summary>
        /// The extra 1 counts the sub-command byte, e.g. a 30-byte block gives Size 31.
        /// </summary>
        public int Size => _tlvContainer.Length + 1;

        public SendMarkupFiscalDataDopCode GetAdditionalCommandCodeEnum()
        {
            return (SendMarkupFiscalDataDopCode)_additionalCommandCode;
        }

        public byte CommandCode => _additionalCommandCode;

        public byte[] GetTlvContainerBytes()
        {
            return _tlvContainer;
        }

        /// <summary>
        /// Gets block tlv list.
        /// throws exception.
        /// </summary>
        public TLV[] GetTlvContainer()
        {
            return TLVContainer.GetTLVList(_tlvContainer);
        }
    }
}
