/*
 * Validates raw device replies against the framing RequestPacket builds: STX 0x02 first, ETX 0x03
 * third from the end, then two CRC bytes made by DriverWnji.HexToStr from the XOR of every byte
 * between STX and the CRC. Both static checks read only the array passed in, so they can run in
 * either order.
 */
using System;
using com.lanvarel.drivers.wnji;
using DriverWnji = com.lanvarel.drivers.wnji.Wnji;

namespace com.lanvarel.drivers.wnji.fiscaldevice
{
    public class ResponsePacket
    {
        /// <summary>
        /// Start byte
        /// </summary>
        private byte _stx;
        
        /// <summary>
        /// Response
        /// </summary>
        private byte[] _response;

        /// <summary>
        /// End byte
        /// </summary>
        private byte _etx;

        /// <summary>
        /// Packet CRC
        /// </summary>
        private byte[] _crc;


        public Response GetResponse()
        {
            return Response.Deserialize(_response, typeof(Response));
        }

        public static bool CheckStartStop(byte[] packet)
        {
            // At least five bytes are needed: STX, one payload byte, ETX and two CRC bytes.
            if (packet.Length <= 4)
                return false;

            if ((packet[0] != 0x02) || (packet[packet.Length - 3] != 0x03))
                return false;

            return true;
        }

        public static bool CheckCRC(byte[] packet)
        {
            if (packet.Length <= 4)
                return false;

            byte calculatedCrc = 0;

            //Request + etx byte crc-vector (Xr)
            byte[] xrBytes = new byte[packet.Length-3];
            // Copying from index 1 for Length - 3 bytes takes the payload plus ETX, so ETX is part
            // of the XOR; for a six-byte packet that is indexes 1 to 3.
            Array.Copy(packet, 1, xrBytes, 0, xrBytes.Length );

            //логическое суммирование байтов по модулю 2
            foreach (byte dataByte in xrBytes)
            {
                calculatedCrc ^= dataByte;
            }

            byte[] crcBytes = DriverWnji.HexToStr(calculatedCrc);

            return (crcBytes[0] == packet[packet.Length - 2] && crcBytes[1] == packet[packet.Length - 1]);
        }
    }
}
