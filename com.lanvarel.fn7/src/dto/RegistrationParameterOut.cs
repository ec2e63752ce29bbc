/*
 * Holds the registration parameter of command 0x27 as one byte array, with no declared size. The
 * constructors accept a TLVContainer, a single TLV or raw bytes, and they turn objects into bytes
 * at once. The getters decode the same bytes, either as a TLVContainer through BinaryFormatter or
 * as a TLV through TLV.Deserialize.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных памяти регистрации команды 0х27
    [StructLayout(IsLittleEndian = true)]
    public class RegistrationParameterOut
    {
        [Order(O = 0)]
        private readonly byte[] _tlvParameter;

        public RegistrationParameterOut(TLVContainer tlvParameter)
        {
            _tlvParameter =
                BinaryFormatter.Serialize(tlvParameter);
        }

        public RegistrationParameterOut(TLV tlvParameter)
        {
            _tlvParameter =
                BinaryFormatter.Serialize(tlvParameter);
        }

        public RegistrationParameterOut(byte[] tlvParameter)
        {
            _tlvParameter = tlvParameter;
        }

        public RegistrationParameterOut()
        {
        }

        /// <summary>
        /// Decodes the stored bytes on every call. Nothing is cached, so repeated calls repeat the
        /// work.
        /// </summary>
        public TLVContainer GetTLVContainer()
        {
            return
                (TLVContainer)
                    BinaryFormatter.Deserialize(typeof (TLVContainer), _tlvParameter);
        }

        public TLV GetTLV()
        {
            return TLV.Deserialize(_tlvParameter);
        }

        public byte[] GetTLVByteArray()
        {
            return _tlvParameter;
        }
    }
}
