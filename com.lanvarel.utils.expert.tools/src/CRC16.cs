namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// CRC-16/CCITT (polynomial 0x1021, start value 0xFFFF, no reflection, no final xor): the check
    /// code of a registration number, taken over the order number, taxpayer id and serial.
    /// </summary>
    public static class CRC16
    {
        public static ushort GetCrc(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (var b in data)
            {
                crc ^= (ushort)(b << 8);
                for (var i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
