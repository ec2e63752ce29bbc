namespace com.lanvarel.utils.expert.tools.Ffd110
{
    /// <summary>
    /// Дополнительный реквизит предмета расчета
    /// </summary>
    public class Stlv067
    {
        /// <param name="tag1178">Наименование дополнительного реквизита предмета расчета</param>
        /// <param name="tag1179">Значение дополнительного реквизита предмета расчета</param>
        public Stlv067(string tag1178, string tag1179)
        {
            // Both strings are stored unchecked and may be null.
            this.Tag1178 = tag1178;
            this.Tag1179 = tag1179;
        }

        /// <summary>
        /// Наименование дополнительного реквизита предмета расчета
        /// </summary>
        public string Tag1178 { get; }

        /// <summary>
        /// Значение дополнительного реквизита предмета расчета
        /// </summary>
        public string Tag1179 { get; }
    }
}
