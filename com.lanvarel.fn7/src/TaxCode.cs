/*
 * One-byte bit flags: each named value is its own low bit, so values combine, and 0 means none
 * set.
 */
using System;

namespace com.lanvarel.fn7
{
    [Flags]
    public enum TaxCode : byte
    {
        Unkhown = 0,
        Common = 0x01,
        Simplified = 0x02,
        SimplifiedWithExpense = 0x04,
        ENVD = 0x08,
        CommonAgricultural = 0x10,
        Patent = 0x20,
    }
}
