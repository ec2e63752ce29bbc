/*
 * Carries one tag 1212 entry: numeric id and byte value, Russian and English names, and an FFD
 * version number.
 */
namespace com.lanvarel.utils.expert.tools
{
    public sealed class DtoTag1212
    {
        public int Id { get; set; }
        public byte Value { get; set; }
        public string NameRu { get; set; }
        public string NameEn { get; set; }
        public int VersionFFD { get; set; }
    }
}
