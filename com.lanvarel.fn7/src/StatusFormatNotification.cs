/*
 * Byte-backed states 0 to 2, so the default value is IsNotGenerated.
 */
namespace com.lanvarel.fn7
{
    public enum StatusFormatNotification : byte
    {
        IsNotGenerated = 0,
        Started = 1,
        BlockedByOverflow = 2,
    }
}
