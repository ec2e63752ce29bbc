namespace com.lanvarel.utils.expert.tools.Ffd000
{
    /// <summary>
    /// Таблица №7
    /// Признак агента по предмету расчета
    /// </summary>
    public class DtoTable007
    {
        /// <summary>
        /// Таблица №7
        /// Признак агента по предмету расчета
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="bitNumber">Номер бита значения тега 1057</param>
        /// <param name="name">Наименование</param>
        /// <param name="namePrintedForm">Наименование для печати</param>
        /// <param name="textEn">Текст (англ)</param>
        public DtoTable007(int id, byte bitNumber, string name, string namePrintedForm, string textEn)
        {
            // BitNumber holds the mask value, not a bit index: rows use 1 through 64, so Payment
            // agent plus Attorney gives 4 | 16 = 20.
            this.Id = id;
            this.BitNumber = bitNumber;
            this.Name = name;
            this.NamePrintedForm = namePrintedForm;
            this.TextEn = textEn;
        }

        /// <summary>
        /// Id 
        /// </summary>
        public int Id { get; }

        /// <summary>
        /// Номер бита значения тега 1057
        /// </summary>
        public byte BitNumber { get; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Наименование для печати
        /// </summary>
        public string NamePrintedForm { get; }

        /// <summary>
        /// Текст (англ)
        /// </summary>
        public string TextEn { get; }
    }
}
