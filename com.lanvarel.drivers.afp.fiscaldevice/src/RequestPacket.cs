/*
 * Builds an outgoing frame from a Request: start byte 0x2, the serialized request, end byte 0x3,
 * then a two-byte XOR checksum over the request and the end byte. ResponsePacket checks received
 * frames against this same layout.
 */
using System;
using AfpProtocol = com.lanvarel.drivers.afp.Afp;
using com.lanvarel.utils.logging;

namespace com.lanvarel.drivers.afp.fiscaldevice
{
    public class RequestPacket
    {
        /// <summary>
        /// The frame bytes other than the request body: the start byte, the end byte and two
        /// checksum bytes.
        /// </summary>
        private const int PacketBaseLength = 4;

        private byte _stx;
        private readonly byte[] _request;
        private readonly byte _etx;
        private byte[] _crc;

        public RequestPacket(Request request)
        {
            _stx = 0x2;
            _request = Request.Serialize(request);
            _etx = 0x3;
            _crc = CalculateCRC(_request, _etx);
        }


        /// <summary>
        /// XORs every request byte and then the end byte, leaving out the start byte. For example,
        /// request {0x31, 0x32} with end 0x03 gives 0x31^0x32 = 0x03, then 0x03^0x03 = 0x00.
        /// </summary>
        private static byte[] CalculateCRC(byte[] request, byte etx)
        {
            byte xorSum = 0;

            byte[] buf = new byte[request.Length + 1];
            Array.Copy(request, buf, request.Length);
            buf[buf.Length - 1] = etx;
            
            foreach (var b in buf)
            {
                xorSum ^= b;
            }

            return AfpProtocol.HexToStr(xorSum);
        }


        public byte[] Serialize()
        {
            byte[] buff = new byte[PacketBaseLength + _request.Length];

            buff[0] = _stx;
            Array.Copy(_request, 0, buff, 1, _request.Length);
            // With _etx fixed at 0x3, this index is Length-3. A 5-byte request gives a 9-byte
            // buffer with the end byte at 6 and the checksum at 7 and 8.
            buff[buff.Length - Convert.ToInt32(_etx != 0) - 2] = _etx;
            Array.Copy(_crc, 0, buff, buff.Length - 2, _crc.Length);

            return buff;
        }
    }
}
