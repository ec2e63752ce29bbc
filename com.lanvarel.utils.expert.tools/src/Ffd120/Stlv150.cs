/*
 * Immutable holder for three strings, Tag1292 to Tag1294, each stored unchanged by the
 * constructor.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public sealed class Stlv150
    {
        public Stlv150(string tag1292, string tag1293, string tag1294)
        {
            Tag1292 = tag1292;
            Tag1293 = tag1293;
            Tag1294 = tag1294;
        }

        public string Tag1292 { get; }
        public string Tag1293 { get; }
        public string Tag1294 { get; }
    }
}
