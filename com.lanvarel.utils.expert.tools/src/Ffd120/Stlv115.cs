/*
 * Immutable holder for seven strings that are set once in the constructor and exposed through
 * get-only properties.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public sealed class Stlv115
    {
        public string Tag1227 { get; }
        public string Tag1228 { get; }
        public string Tag1243 { get; }
        public string Tag1244 { get; }
        public string Tag1246 { get; }
        public string Tag1245 { get; }
        public string Tag1254 { get; }

        /// <summary>
        /// The parameters list tag1245 before tag1246, the reverse of the property declarations
        /// above, so callers passing arguments by position must follow this list. Each value is
        /// stored unchecked.
        /// </summary>
        public Stlv115(string tag1227, string tag1228, string tag1243, string tag1244, string tag1245, string tag1246,
            string tag1254)
        {
         
            Tag1227 = tag1227;
            Tag1228 = tag1228;
            Tag1243 = tag1243;
            Tag1244 = tag1244;
            Tag1245 = tag1245;
            Tag1246 = tag1246;
            Tag1254 = tag1254;
        }
        
    }
}
