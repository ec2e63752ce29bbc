namespace com.lanvarel.utils.expert.tools.Ffd000
{
    /// <summary>
    /// Данные поставщика, указанные им при регистрации
    /// </summary>
    public sealed class Stlv010
    {
        /// <summary>
        /// Данные поставщика, указанные им при регистрации
        /// </summary>
        /// <param name="tag1085">Наименование поставщика</param>
        /// <param name="tag1086">ИНН поставщика</param>
        public Stlv010(string tag1085, string tag1086)
        {
            // Both strings are stored unchecked; the taxpayer number is kept as a string, so
            // leading zeros survive.
            this.Tag1085 = tag1085;
            this.Tag1086 = tag1086;
        }

        /// <summary>
        /// Наименование поставщика
        /// </summary>
        public string Tag1085 { get; }

        /// <summary>
        /// ИНН поставщика
        /// </summary>
        public string Tag1086 { get; }
    }
}
