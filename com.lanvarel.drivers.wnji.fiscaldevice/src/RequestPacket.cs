using System;
using com.lanvarel.drivers.wnji;
using DriverWnji = com.lanvarel.drivers.wnji.Wnji;

namespace com.lanvarel.drivers.wnji.fiscaldevice
{
    /// <summary>
    /// Builds one outgoing frame: STX, serialized request, ETX, then a two-byte checksum field.
    /// PacketBaseLength 4 counts the framing bytes around the payload.
    /// </summary>
    public class RequestPacket
    {
        private const int PacketBaseLength = 4;

        /// <summary>
        /// Start byte
        /// </summary>
        private byte _stx;

        /// <summary>
        /// Request
        /// </summary>
        private readonly byte[] _request;

        /// <summary>
        /// Terminal byte
        /// </summary>
        private readonly byte _etx;

        /// <summary>
        /// Packet CRC
        /// </summary>
        private byte[] _crc;

        /// <summary>
        /// Request packet
        /// </summary>
        /// <param name="request">Prepared request</param>
        public RequestPacket(Request request)
        {
            _stx = 0x02; //default


            // The request is serialized once here, so later changes to the Request object do not
            // reach this packet.
            _request = Request.Serialize(request);


            _etx = 0x03; //default

            // The checksum covers the payload and ETX but not STX. ResponsePacket.CheckCRC
            // verifies incoming frames over the same range.
            _crc = CalculateCRC(_request, _etx);
        }

        /// <summary>
        /// Calculate packet CRC
        /// </summary>
        /// <param name="request"></param>
        /// <param name="etx"></param>
        /// <returns></returns>
        private static byte[] CalculateCRC(byte[] request, byte etx)
        {
            // XOR of every byte, e.g. payload {0x31, 0x32} with ETX 0x03 gives 0x31^0x32^0x03 =
            // 0x00.
            byte calculatedCrc = 0;

            //Request + etx byte crc-vector (Xr)
            byte[] xrBytes = new byte[request.Length + 1];
            Array.Copy(request, xrBytes, request.Length);
            xrBytes[xrBytes.Length - 1] = etx;

            //логическое суммирование байтов по модулю 2
            foreach (byte dataByte in xrBytes)
            {
                calculatedCrc ^= dataByte;
            }

            // The checksum byte is sent in the form HexToStr returns. Serialize assumes that
            // result is two bytes long.
            return DriverWnji.HexToStr(calculatedCrc);
        }

        /// <summary>
        /// Serialize packet to request for sending
        /// </summary>
        /// <returns></returns>
        public byte[] Serialize()
        {
            //create packet
            byte[] packet = new byte[PacketBaseLength + _request.Length];
            packet[0] = _stx;
            Array.Copy(_request, 0, packet, 1, _request.Length);
            // ETX sits three bytes from the end, so it must come after the payload copy and before
            // the checksum bytes.
            packet[packet.Length - 3] = _etx;
            // Fills the last two bytes. A checksum that is not two bytes long would overrun or
            // leave a gap in the frame.
            Array.Copy(_crc, 0, packet, packet.Length - 2, _crc.Length);

            return packet;

        }
    }
}
