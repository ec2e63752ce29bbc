using System;
using System.Text;
using com.lanvarel.serialization;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Out-data of the FS function 'SendOFDReceipt'.
    /// </summary>
    [StructLayout(IsLittleEndian = true)]
    public class SendOFDReceiptOut
    {
        /// <summary>
        /// The Order attributes fix the serialized layout: the one-byte response code first, then
        /// the data bytes.
        /// </summary>
        [Order(O = 0)]
        private byte _ofdResponseCode;
        [Order(O = 1)]
        private readonly byte[] _data;

        /// <summary>
        /// Construct a object from the OFD response code and a TLV array.
        /// </summary>
        /// <param name="ofdResponseCode"></param>
        /// <param name="data"></param>
        public SendOFDReceiptOut(byte ofdResponseCode, byte[] data)
        {
            _ofdResponseCode = ofdResponseCode;
            _data = data;
        }

        /// <summary>
        /// Construct a object from the ASCII-response from the OFD.
        /// </summary>
        /// <param name="data"></param>
        public SendOFDReceiptOut(byte[] data)
        {
            // The response code stays 0 here until SetOFDResponseCode is called, so
            // GetOFDResponseCode returns the cast of 0.
            _data = data;
        }

        /// <summary>
        /// Construct a object from a TLV root object and its donwstream containers.
        /// </summary>
        /// <param name="data"></param>
        public SendOFDReceiptOut(TLVContainer data)
        {
            // The container is stored in serialized form, so all getters work from bytes
            // regardless of which constructor was used.
            _data = BinaryFormatter.Serialize(data);
        }

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public SendOFDReceiptOut()
        {
        }

        /// <summary>
        /// Returns the OFD response code.
        /// </summary>
        /// <returns></returns>
        public OfdResponseCode GetOFDResponseCode()
        {
            // Any byte value casts without a check, even one that no OfdResponseCode member names.
            return (OfdResponseCode)_ofdResponseCode;
        }

        /// <summary>
        /// Returns the TLV-data
        /// </summary>
        /// <returns></returns>
        public TLV[] GetTLVData()
        {
            return TLVContainer.GetTLVList(_data);
        }

        /// <summary>
        /// Returns the TLV container.
        /// </summary>
        /// <returns></returns>
        public TLVContainer GetSTLV()
        {
            return TLVContainer.GetSTLV(_data);
        }

        /// <summary>
        /// Returns the raw data of the reponse.
        /// </summary>
        /// <returns></returns>
        public byte[] GetRawData()
        {
            // The stored array itself is returned, not a copy, so changes by the caller show up in
            // every later getter.
            return _data;
        }

        /// <summary>
        /// Returns the raw data.
        /// </summary>
        /// <returns></returns>
        protected internal byte[] GetByteArray()
        {
            return _data;
        }

        /// <summary>
        /// Sets the OFD response code.
        /// </summary>
        /// <param name="ofdResponseCode"></param>
        internal void SetOFDResponseCode(byte ofdResponseCode)
        {
            _ofdResponseCode = ofdResponseCode;
        }

        /// <summary>
        /// If the response is ASCII-data, returns the string.
        /// </summary>
        /// <returns></returns>
        public string GetResponseString()
        {
            try
            {
                // A null _data makes GetChars throw, so the catch turns it into an empty string,
                // the same result as an empty array. Bytes that are not valid UTF-8 become
                // replacement characters rather than an error.
                return new string(Encoding.UTF8.GetChars(_data));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
