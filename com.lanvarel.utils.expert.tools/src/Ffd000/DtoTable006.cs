namespace com.lanvarel.utils.expert.tools.Ffd000
{
    /// <summary>
    /// Таблица №6 Система налогообложения
    /// </summary>
    public class DtoTable006
    {
        /// <summary>
        /// Таблица №6 Система налогообложения
        /// </summary>
        /// <param name="id">Id</param> 
        /// <param name="taxationSystemType">Тип системы налогообложения</param>
        /// <param name="printingPlateFormat">Печатная форма</param>
        /// <param name="bitNumber">Номер бита значения тега 1055</param>
        /// <param name="textEn">Текст (англ)</param>
        public DtoTable006(int id, string taxationSystemType, string printingPlateFormat, byte bitNumber, string textEn)
        {
            // BitNumber holds the mask value itself, not a bit index: rows use 1, 2, 4, 8, 16, 32,
            // so General plus Patent gives 1 | 32 = 33.
            this.Id = id;
            this.TaxationSystemType = taxationSystemType;
            this.PrintingPlateFormat = printingPlateFormat;
            this.BitNumber = bitNumber;
            this.TextEn = textEn;
        }

        /// <summary>
        /// Id 
        /// </summary>
        public int Id { get; }

        /// <summary>
        /// Тип системы налогообложения
        /// </summary>
        public string TaxationSystemType { get; }

        /// <summary>
        /// Печатная форма
        /// </summary>
        public string PrintingPlateFormat { get; }

        /// <summary>
        /// Номер бита значения тега 1055
        /// </summary>
        public byte BitNumber { get; }

        /// <summary>
        /// Текст (англ)
        /// </summary>
        public string TextEn { get; }

    }
}
