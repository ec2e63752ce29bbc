namespace com.lanvarel.utils.expert.tools.Ffd000
{
    /// <summary>
    ///  Таблица №8 Налоговые ставки
    /// </summary>
    public sealed class DtoTable008
    {
        ///  <summary>
        ///  Таблица №8 Налоговые ставки
        ///  </summary>
        /// <param name="id">Id</param>
        /// <param name="name">Наименование</param>
        /// <param name="value">Код ставки НДС в ФФД версии 1.0</param>
        /// <param name="namePrintedForm">Наименование для печати</param>
        /// <param name="valueLegacy">Код ставки НДС в ФФД версии 0.1</param>
        public DtoTable008(int id, string name, byte value, string namePrintedForm, byte valueLegacy)
        {
            // Value and ValueLegacy differ by one in every shown row (20% is Value 1, ValueLegacy
            // 0); converting between format versions must go through this table.
            this.Id = id;
            this.Name = name;
            this.Value = value;
            this.NamePrintedForm = namePrintedForm;
            this.ValueLegacy = valueLegacy;
        }

        /// <summary>
        /// Id 
        /// </summary>
        public int Id { get; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Код ставки НДС в ФФД версии 1.0
        /// </summary>
        public byte Value { get; }

        /// <summary>
        /// Наименование для печати
        /// </summary>
        public string NamePrintedForm { get; }

        /// <summary>
        /// Код ставки НДС в ФФД версии 0.1
        /// </summary>
        public byte ValueLegacy { get; }
    }
}
