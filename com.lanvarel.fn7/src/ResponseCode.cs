/*
 * Names the one-byte result codes as a byte-backed enum, with Success as zero. The values are not
 * contiguous (0x0F, 0x13 and others have no member), so a byte cast to this type may hold an
 * unnamed value that Enum.IsDefined rejects.
 */
namespace com.lanvarel.fn7
{
    public enum ResponseCode : byte
    {
        Success = 0x00,
        BadFormat = 0x01,
        WrongFNState = 0x02,
        FNError = 0x03,
        CSError = 0x04,
        FNLifetimeOver = 0x05,
        FNArchiveOverflow = 0x06,
        WrongDateTime = 0x07,
        NoRequestedData = 0x08,
        BadArgument = 0x09,
        WrongFnState11 = 0x0A,
        WrongTlvs = 0x0B,
        DataExists = 0x0C,
        NotEnoughData = 0x0D,
        ItemsCountOvflw = 0x0E,
        TLVOverflow = 0x10,
        NoConnection = 0x11,
        CSDelpeted = 0x12,
        FNFull = 0x14,
        QueueTimeout = 0x15,
        DayOvertime = 0x16,
        BadTimeDifference = 0x17,
        IncorrectTlv = 0x18,
        IllegalTlv = 0x19,
        OFDError = 0x20,
        KeysUpdateQueryError = 0x23,
        KeysUpdateQueryUnknownResponse = 0x24,
        KeysUpdateQueryRepeatRequired = 0x30,
        MarkingCheckRestricted = 0x32,
        MarkingCheckFlowViolated = 0x33,
        NotificationStorageFull = 0x34,
        MarkingStorageFull = 0x35,
        KeyUpdateQueryOver90Day = 0x36,
        TlvMissing = 0x3C,
        UnverifiedMarkingCode = 0x3E,
        /// <summary>
        /// The only member with the high bit set; every other value lies between 0x00 and 0x3E.
        /// </summary>
        WarningSet = 0x80
    }
}
