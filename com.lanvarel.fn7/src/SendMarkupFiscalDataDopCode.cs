/*
 * Byte-backed codes 1 to 3; the default value 0 has no member.
 */
namespace com.lanvarel.fn7
{
    public enum SendMarkupFiscalDataDopCode : byte
    {
        Tlv2007 = 1,
        Tlv1059 = 2,
        Notification = 3,
    }
}
