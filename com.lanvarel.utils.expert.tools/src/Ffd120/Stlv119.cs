/*
 * Immutable holder for three strings, Tag1271 to Tag1273, each stored unchanged by the
 * constructor.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public sealed class Stlv119
    {
        public string Tag1271 { get; }
        public string Tag1272 { get; }
        public string Tag1273 { get; }

        public Stlv119(string tag1271, string tag1272, string tag1273)
        {
            Tag1271 = tag1271;
            Tag1272 = tag1272;
            Tag1273 = tag1273;
        }
    }
}
