/*
 * Single-byte control codes; FS is the field separator that ResponseParams splits its input on.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public enum ASCII : byte
    {
        STX = 0x02,
        ETX = 0x03,
        ENQ = 0x05,
        ACK = 0x06,
        FS = 0x1c,
        FS1 = 0x1B
    }
}
