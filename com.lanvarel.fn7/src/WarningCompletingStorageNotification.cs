/*
 * Byte-backed levels 0 to 4; the default is Ok and Full is the highest.
 */
namespace com.lanvarel.fn7
{
    public enum WarningCompletingStorageNotification : byte
    {
        Ok = 0,
        At50To80Capacity = 1,
        At80To90Capacity = 2,
        At90To100Capacity = 3,
        Full = 4,
    }
}
