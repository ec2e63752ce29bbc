/*
 * Formats text by passing the format string and arguments straight to string.Format.
 */
namespace com.lanvarel.netmf
{
    public static class StringUtility
    {
        public static string Format(string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
