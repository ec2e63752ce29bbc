/*
 * Byte-wide set of combinable bit flags named B1 to B7DopCode3; None is zero and every other
 * member owns one distinct bit.
 */
using System;
namespace com.lanvarel.fn7
{
    [Flags]
    public enum FlagResolutionTeamsWorkKm : byte
    {
        None = 0x00,
        B1 = 0x01,
        B2 = 0x02,
        B3 = 0x04,
        B5 = 0x08,
        B6 = 0x10,
        B7DopCode1 = 0x20,
        B7DopCode2 = 0x40,
        B7DopCode3 = 0x80//не юзать старший байт для совместимости
    }
}
