/*
 * Byte-backed command selector with two values, 0x00 and 0x01.
 */
namespace com.lanvarel.fn7
{
    public enum StartNotificationUploadDopCodeCommand : byte
    {
        GetCurrentSession = 0x00,
        StartSessionAndGetCurrent = 0x01,
    }
}
