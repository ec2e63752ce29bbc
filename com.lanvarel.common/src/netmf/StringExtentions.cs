namespace com.lanvarel.netmf.extentions
{
    public static class StringExtentions
    {
        public static bool IsNullOrEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }

        /// <summary>
        /// Pads with spaces on the right up to len characters; throws on null.
        /// </summary>
        public static string FillLineWithSpaces(this string s, int len)
        {
            return s.PadRight(len);
        }
    }
}

namespace com.netmf.extentions.reflection
{
    /// <summary>
    /// On the desktop framework GetCustomAttribute(MemberInfo, Type) comes from
    /// System.Reflection.CustomAttributeExtensions; this namespace only has to exist.
    /// </summary>
    internal static class ReflectionExtentions
    {
    }
}
