namespace com.lanvarel.utils.expert.tools.Ffd110
{
    /// <summary>
    /// Таблица №63 Признак предмета расчета
    /// </summary>
    public sealed class DtoTable063
    {
        /// <param name="id">Id</param>
        /// <param name="value">Значение</param>
        /// <param name="name">Наименование</param>
        /// <param name="namePrintedForm">Наименование для печати</param>
        /// <param name="textRu">Текст (русский)</param>
        /// <param name="textEn">Текст (english)</param>
        public DtoTable063(int id, byte value, string name, string namePrintedForm, string textRu, string textEn)
        {
            // Id starts at 0 while Value starts at 1, so Table063[i].Value equals i + 1; look rows
            // up by Value, not by index.
            this.Id = id;
            this.Value = value;
            this.Name = name;
            this.NamePrintedForm = namePrintedForm;
            this.TextRu = textRu;
            this.TextEn = textEn;
        }

        /// <summary>
        /// Id 
        /// </summary>
        public int Id { get; }

        /// <summary>
        /// Значение
        /// </summary>
        public byte Value { get; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Наименование для печати
        /// </summary>
        public string NamePrintedForm { get; }

        /// <summary>
        /// Текст (русский)
        /// </summary>
        public string TextRu { get; }

        /// <summary>
        /// Текст (англ)
        /// </summary>
        public string TextEn { get; }
    }




}
