/*
 * Groups eight string tag values into one object whose properties are set once by the constructor
 * and never change afterwards.
 */
namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Unlike the sealed carriers nearby, this class can be subclassed, but its properties are not
    /// virtual, so derived classes cannot override them.
    /// </summary>
    public class DtoExtraTags
    {
        public DtoExtraTags(string tag1005, string tag1016,string tag1026,
                            string tag1044, string tag1073, string tag1074,
                            string tag1075, string tag1171)
        {
            Tag1005 = tag1005;
            Tag1016 = tag1016;
            Tag1026 = tag1026;
            Tag1044 = tag1044;
            Tag1073 = tag1073;
            Tag1074 = tag1074;
            Tag1075 = tag1075;
            Tag1171 = tag1171;
        }

        public string Tag1005 { get; }
        public string Tag1016 { get; }
        public string Tag1026 { get; }
        public string Tag1044 { get; }
        public string Tag1073 { get; }
        public string Tag1074 { get; }
        public string Tag1075 { get; }
        public string Tag1171 { get; }

    }
}
