/*
 * Checks a received frame's start and end bytes and its XOR checksum with static methods, and
 * turns the stored body into a Response.
 */
using System;
using AfpProtocol = com.lanvarel.drivers.afp.Afp;

namespace com.lanvarel.drivers.afp.fiscaldevice
{
    public class ResponsePacket
    {
        private byte _stx;
        private byte[] _response;
        private byte _etx;
        private byte[] _crc;


        public Response GetResponse()
        {
            return Response.Deserialize(_response, typeof(Response));
        }


        public static bool CheckStartStop(byte[] packet)
        {
            // A frame needs a start byte, at least one body byte, an end byte and two checksum
            // bytes, so five or more bytes.
            if (packet.Length <= 4)
                return false;

            return packet[0] == 0x2 && packet[packet.Length - 3] == 0x3;
        }


        public static bool CheckCRC(byte[] packet)
        {
            if (packet.Length <= 4)
                return false;

            byte xorSum = 0;
            // Takes indices 1 through Length-3, which is the body plus the end byte, the same
            // bytes RequestPacket XORs. A 7-byte frame gives indices 1 to 4.
            byte[] buf = new byte[packet.Length - 3];
            Array.Copy(packet, 1, buf, 0, buf.Length);

            foreach (var b in buf)
            {
                xorSum ^= b;
            }
            
            byte[] pxor = AfpProtocol.HexToStr(xorSum);

            return pxor[0] == packet[packet.Length - 2] && pxor[1] == packet[packet.Length - 1];
        }
    }
}
