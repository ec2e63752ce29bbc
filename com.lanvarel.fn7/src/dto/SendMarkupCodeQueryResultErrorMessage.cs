/*
 * Byte-backed error codes starting at 1 and skipping 6, so the default value 0 has no member.
 */
namespace com.lanvarel.fn7.dto
{
    public enum SendMarkupCodeQueryResultErrorMessage : byte
    {
        InvalidFiscaBasis = 1,
        InvalidFormatResponse = 2,
        InvalidNumberRequest = 3,
        InvalidNumberFN = 4,
        InvalidCRCBlock = 5,
        InvalidLenResponse = 7
    }
}
