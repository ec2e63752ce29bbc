/*
 * Immutable pair of strings, Tag1178 and Tag1179, each stored unchanged by the constructor.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public sealed class Stlv122
    {
        public string Tag1178 { get; }
        public string Tag1179 { get; }

        public Stlv122(string tag1178, string tag1179)
        {
            Tag1178 = tag1178;
            Tag1179 = tag1179;
        }
    }
}
