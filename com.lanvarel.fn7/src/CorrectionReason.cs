/*
 * One-byte reason codes stored in correction requests and correction reports.
 */
namespace com.lanvarel.fn7
{
    public enum CorrectionReason : byte
    {
        NoReason = 0,
        FnReplacement = 1,
        OfdChanged = 2,
        UserDataChanged = 3,
        KktConfigChanged = 4
    }
}
