/*
 * Holds seven strings that are passed once to the constructor and exposed as get-only properties,
 * so an instance cannot change after it is built.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public sealed class Stlv098
    {
        /// <summary>
        /// Each argument is stored as given, with no check, so null or empty strings pass straight
        /// through.
        /// </summary>
        public Stlv098(string tag1075, string tag1044, string tag1073, string tag1074, string tag1026, string tag1005, string tag1016)
        {
            Tag1075 = tag1075;
            Tag1044 = tag1044;
            Tag1073 = tag1073;
            Tag1074 = tag1074;
            Tag1026 = tag1026;
            Tag1005 = tag1005;
            Tag1016 = tag1016;
        }

        public string Tag1075 { get; }
        public string Tag1044 { get; }
        public string Tag1073 { get; }
        public string Tag1074 { get; }
        public string Tag1026 { get; }
        public string Tag1005 { get; }
        public string Tag1016 { get; }
    }
}
