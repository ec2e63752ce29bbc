/*
 * Byte-backed yes/no choice whose default value, 0, is NoSaveResult.
 */
namespace com.lanvarel.fn7.dto
{
    public enum SaveMarkupCheckResult : byte
    {
        NoSaveResult = 0,
        SaveResult = 1,
    }
}
