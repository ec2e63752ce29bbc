/*
 * Immutable holder for four strings, Tag1262 to Tag1265, assigned by the constructor in that order
 * with no checks on the values.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public sealed class Stlv102
    {
        public Stlv102(string tag1262, string tag1263, string tag1264, string tag1265)
        {
            Tag1262 = tag1262;
            Tag1263 = tag1263;
            Tag1264 = tag1264;
            Tag1265 = tag1265;
        }

        public string Tag1262 { get; }
        public string Tag1263 { get; }
        public string Tag1264 { get; }

        public string Tag1265 { get; }
    }
}
