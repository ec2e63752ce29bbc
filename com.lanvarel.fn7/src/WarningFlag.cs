/*
 * One-byte bit flags with a member for each of the eight bits, so any byte is a mix of named
 * flags; OK (0) means none set.
 */
using System;

namespace com.lanvarel.fn7
{
    [Flags]
    public enum WarningFlag : byte
    {
        OK = 0,
        UrgentCSReplace = 0x01,
        CSDepletion = 0x02,
        FNMemoryOverflow = 0x04,
        OFDTimeout = 0x08,
        FatalError = 0x80,
        FlcFailed = 0x10,
        ConfigurationNeeded = 0x20,
        OfdDisabled = 0x40
    }
}
