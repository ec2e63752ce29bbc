/*
 * Byte-backed status values 0 to 4, so the default value is Blocked.
 */
namespace com.lanvarel.fn7
{
    public enum StatusCodeKm : byte
    {
        Blocked = 0,
        NotOnCheck = 1,
        CheckedByFn = 2,
        QueryFormed = 3,
        CheckedByOism = 4,
    }
}
