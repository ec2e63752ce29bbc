/*
 * Defines the same three immutable tag carriers as a sibling outer class, with DtoTag1059
 * composing a DtoTag1223 and a DtoTag1224 by reference alongside its scalar tags. Every property
 * is get-only and set once in a constructor that copies arguments without checks, so nulls are
 * stored as given. Because these nested types are declared here, they are separate types from any
 * same-named classes in other namespaces, even with matching members.
 */
namespace lanvarel.utils.expert.tools.Ffd110
{
    public sealed class StlvFfd110
    {
        /// <summary>
        /// Holds no fields, so constructing the outer class is never required to use the nested
        /// types.
        /// </summary>
        public StlvFfd110() { }

        public sealed class DtoTag1223
        {
            /// <summary>
            /// Takes seven string parameters in non-numeric tag order, and named arguments avoid
            /// silently swapping values.
            /// </summary>
            public DtoTag1223(string tag1075, string tag1044, string tag1073,
                              string tag1074, string tag1026, string tag1005, string tag1016)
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

        public sealed class DtoTag1224
        {
            public DtoTag1224(string tag1225, string tag1171)
            {
                Tag1225 = tag1225;
                Tag1171 = tag1171;
            }

            public string Tag1225 { get; }
            public string Tag1171 { get; }
        }

        public sealed class DtoTag1059
        {
            /// <summary>
            /// Nineteen positional parameters with runs of the same type make order mistakes
            /// compile cleanly. There are four byte tags, three of them adjacent, plus several
            /// decimals and strings, so named arguments are the reliable way to call it.
            /// </summary>
            public DtoTag1059(double tag1023, string tag1030, decimal tag1043,
                              decimal tag1079, string tag1162, string tag1191,
                              string tag1197, decimal tag1198, byte tag1199,
                              decimal tag1200, byte tag1212, byte tag1214,
                              byte tag1222, DtoTag1223 tag1223, DtoTag1224 tag1224,
                              string tag1226, decimal tag1229, string tag1230,
                              string tag1231)
            {
                Tag1023 = tag1023;
                Tag1030 = tag1030;
                Tag1043 = tag1043;
                Tag1079 = tag1079;
                Tag1162 = tag1162;
                Tag1191 = tag1191;
                Tag1197 = tag1197;
                Tag1198 = tag1198;
                Tag1199 = tag1199;
                Tag1200 = tag1200;
                Tag1212 = tag1212;
                Tag1214 = tag1214;
                Tag1222 = tag1222;
                Tag1223 = tag1223;
                Tag1224 = tag1224;
                Tag1226 = tag1226;
                Tag1229 = tag1229;
                Tag1230 = tag1230;
                Tag1231 = tag1231;
            }

            public double Tag1023 { get; }
            public string Tag1030 { get; }
            public decimal Tag1043 { get; }
            public decimal Tag1079 { get; }
            public string Tag1162 { get; }
            public string Tag1191 { get; }
            public string Tag1197 { get; }
            public decimal Tag1198 { get; }
            /// <summary>
            /// Byte tags hold only 0 to 255, so a wider source value needs a checked or explicit
            /// conversion before it reaches the constructor.
            /// </summary>
            public byte Tag1199 { get; }
            public decimal Tag1200 { get; }
            public byte Tag1212 { get; }
            public byte Tag1214 { get; }
            public byte Tag1222 { get; }
            public DtoTag1223 Tag1223 { get; }
            public DtoTag1224 Tag1224 { get; }
            public string Tag1226 { get; }
            public decimal Tag1229 { get; }
            public string Tag1230 { get; }
            public string Tag1231 { get; }

        }
    }
}
