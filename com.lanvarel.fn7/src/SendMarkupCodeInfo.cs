/*
 * Byte-backed codes numbered 0 to 4, so the default value is CheckedByFn.
 */
namespace com.lanvarel.fn7
{
    public enum SendMarkupCodeInfo : byte
    {
        CheckedByFn = 0,
        NotCheckable = 1,
        FnHasNoKey = 2,
        CheckImpossibleTag91Tag92 = 3,
        InternalErrorFn = 4,
    }
}
