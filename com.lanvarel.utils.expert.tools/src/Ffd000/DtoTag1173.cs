namespace com.lanvarel.utils.expert.tools.Ffd000
{
    /// <summary>
    /// Тег 1173
    /// способ получения кассового чека или бланка строгой отчетности
    /// </summary>
    public sealed class DtoTag1173
    {
        /// <summary>
        /// Тег 1173
        /// способ получения кассового чека или бланка строгой отчетности
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="value">Значение    </param>
        /// <param name="textRu">Текст (рус)</param>
        /// <param name="textEn">Текст (англ)</param>
        public DtoTag1173(int id, byte value, string textRu, string textEn)
        {
            // Value is the byte written to tag 1173; in the shown table it matches Id (0 and 1).
            this.Id = id;
            this.Value = value;
            this.TextRu = textRu;
            this.TextEn = textEn;
        }

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; }

        /// <summary>
        /// Значение тега
        /// </summary>
        public byte Value { get; }

        /// <summary>
        /// Наименование (русский язык)
        /// </summary>
        public string TextRu { get; }

        /// <summary>
        /// Наименование (английский язык)
        /// </summary>
        public string TextEn { get; }
    }
}
