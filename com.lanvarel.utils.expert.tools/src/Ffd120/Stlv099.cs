/*
 * Immutable pair of strings, Tag1225 and Tag1171, set by the constructor and stored without any
 * check.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public sealed class Stlv099
    {
        public Stlv099(string tag1225, string tag1171)
        {
            Tag1225 = tag1225;
            Tag1171 = tag1171;
        }

        public string Tag1225 { get; }
        public string Tag1171 { get; }
    }
}
