/*
 * Gives byte-typed names to five ASCII control characters, STX through FS.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public enum ASCII : byte
    {
        STX = 0x02,
        ETX = 0x03,
        ENQ = 0x05,
        ACK = 0x06,
        FS = 0x1C
    }
}
