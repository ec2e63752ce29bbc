/*
 * Row type for ServiceStlvFfd120.VariatyStlv149, holding a numeric Id and four strings that are
 * all fixed at construction.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    public  class Stlv149
    {
        public int Id { get; }
        public string Name { get; }
        public string Value { get; }
        public string TextRu { get; }
        public string TextEn { get; }
        /// <summary>
        /// Value comes second and name third here, the reverse of the property declarations, and
        /// every argument is stored unchanged.
        /// </summary>
        public Stlv149(int  id, string value, string name, string textRu, string textEn)
        {
            Id = id;
            Value = value;
            Name = name;
            TextRu = textRu;
            TextEn = textEn;
        }
    }
}
