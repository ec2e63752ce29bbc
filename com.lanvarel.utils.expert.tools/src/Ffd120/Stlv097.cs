namespace com.lanvarel.utils.expert.tools.Ffd120
{
    /// <summary>
    /// Кассовые чеки и БСО
    /// </summary>
    public sealed class Stlv097
    {
        /// <param name="tag1023">Количество предмета расчета</param>
        /// <param name="tag1030">Наименование предмета расчета или код маркировки товара (если параметр «Признак предмета расчета» (тег 1212) имеет значение «20»</param>
        /// <param name="tag1043">Цена за единицу предмета расчета с учетом скидок и наценок</param>
        /// <param name="tag1079">Стоимость предмета расчета с учетом скидок и наценок</param>
        /// <param name="tag1163">Тег предоставлен ФНС России</param>
        /// <param name="tag1191">Дополнительный реквизит предмета расчета</param>
        /// <param name="tag1198">Размер НДС за единицу предмета расчета</param>
        /// <param name="tag1199">Ставка НДС</param>
        /// <param name="tag1200">Сумма НДС предмета расчета</param>
        /// <param name="tag1212">Признак предмета расчета</param>
        /// <param name="tag1214">Признак способа расчета</param>
        /// <param name="tag1222">Признак агента по предмету расчета</param>
        /// <param name="tag1223">Данные агента</param>
        /// <param name="tag1224">Данные поставщика</param>
        /// <param name="tag1226">ИНН поставщика</param>
        /// <param name="tag1229">Сумма акциза с учетом копеек</param>
        /// <param name="tag1230">Код страны происхождения товара</param>
        /// <param name="tag1231">Номер таможенной декларации</param>
        /// <param name="tag1260">Отраслевой реквизит предмета расчета</param>
        /// <param name="tag1291">Дробное количество маркированного товара</param>
        public Stlv097(
            decimal tag1023,
            string tag1030,
            decimal tag1043,
            decimal tag1079,
            string tag1163,
            string tag1191,
            decimal tag1198,
            byte tag1199,
            decimal tag1200,
            byte tag1212,
            byte tag1214,
            byte tag1222,
            Stlv098 tag1223,
            Stlv099 tag1224,
            string tag1226,
            decimal tag1229,
            string tag1230,
            string tag1231,
            Stlv102 tag1260,
            Stlv150 tag1291,
            byte tag2102,
            int tag2106,
            byte tag2108,
            string tag2115)
        {
            // Every argument is stored as given, with no null, range or format check, so any
            // validation has to happen before construction.
            this.Tag1023 = tag1023;
            this.Tag1030 = tag1030;
            this.Tag1043 = tag1043;
            this.Tag1079 = tag1079;
            this.Tag1163 = tag1163;
            this.Tag1191 = tag1191;
            this.Tag1198 = tag1198;
            this.Tag1199 = tag1199;
            this.Tag1200 = tag1200;
            this.Tag1212 = tag1212;
            this.Tag1214 = tag1214;
            this.Tag1222 = tag1222;
            // Tag1223, Tag1224, Tag1260 and Tag1291 are kept as references and may be null;
            // readers should check before dereferencing them.
            this.Tag1223 = tag1223;
            this.Tag1224 = tag1224;
            this.Tag1226 = tag1226;
            this.Tag1229 = tag1229;
            this.Tag1230 = tag1230;
            this.Tag1231 = tag1231;
            this.Tag1260 = tag1260;
            this.Tag1291 = tag1291;
            // The tag2102, tag2106, tag2108 and tag2115 parameters have no doc entries above, so
            // their meaning is known only from their tag numbers.
            this.Tag2102 = tag2102;
            this.Tag2106 = tag2106;
            this.Tag2108 = tag2108;
            this.Tag2115 = tag2115;
        }
        
        /// <summary>
        /// Quantity is decimal here, while Stlv059 holds it as double; code moving values between
        /// the two must convert explicitly.
        /// </summary>
        public decimal Tag1023 { get; }
        
        public string Tag1030 { get; }
        
        public decimal Tag1043 { get; }
        
        public decimal Tag1079 { get; }
       
        public string Tag1163 { get; }
        
        public string Tag1191 { get; }
        
        public decimal Tag1198 { get; }
        
        /// <summary>
        /// Holds a byte code, not a percentage; the codes are listed in TablesFfd110 and
        /// ServiceFfd000 tables (for example 1 means a 20% rate in Table008).
        /// </summary>
        public byte Tag1199 { get; }
        
        public decimal Tag1200 { get; }
        
        /// <summary>
        /// Byte code whose meaning is given by Table063 Value (1 to 26).
        /// </summary>
        public byte Tag1212 { get; }
       
        /// <summary>
        /// Byte code whose meaning is given by Table062 Value (1 to 7).
        /// </summary>
        public byte Tag1214 { get; }
        
        /// <summary>
        /// Stored as a byte, so only the low eight bits of an agent flag set fit; Table007 bit
        /// values go up to 64.
        /// </summary>
        public byte Tag1222 { get; }
        
        public Stlv098 Tag1223 { get; }

        public Stlv099 Tag1224 { get; }
        
        public string Tag1226 { get; }
        
        public decimal Tag1229 { get; }
        
        public string Tag1230 { get; }
        
        public string Tag1231 { get; }

        public Stlv102 Tag1260 { get; }

        public Stlv150 Tag1291 { get; }

        public byte Tag2102 { get; }

        public int Tag2106 { get; }

        public byte Tag2108 { get; }

        public string Tag2115 { get; }
    }

    /// <summary>
    /// Таблица №111 Коды исходов выполнения операций
    /// </summary>
    public class DtoTable111
    {
        /// <param name="id">Id</param>
        /// <param name="value">Значение</param>
        /// <param name="result">Исход</param>
        /// <param name="printForm">Печатная форма</param>
        /// <param name="textRu">Текст (русский)</param>
        /// <param name="textEn">Текст (english)</param>
        public DtoTable111(int id, byte value, string result, string printForm, string textRu, string textEn = "")
        {
            // Value is the code written to the tag; Id is only the row position in a table.
            this.Id = id;
            this.Value = value;
            this.Result = result;
            this.PrintForm = printForm;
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
        /// Исход
        /// </summary>
        public string Result { get; }

        /// <summary>
        /// Печатная форма
        /// </summary>
        public string PrintForm { get; }

        /// <summary>
        /// Текст (русский)
        /// </summary>
        public string TextRu { get; }

        /// <summary>
        /// Текст (англ)
        /// </summary>
        public string TextEn { get; }
    }

    /// <summary>
    /// Таблица №114 Коды типов блоков
    /// </summary>
    public class DtoTable114
    {
        /// <summary>
        /// Id 
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Наименование (русский)
        /// </summary>
        public string NameRu { get; set; }

        /// <summary>
        /// Наименование (англ)
        /// </summary>
        public string NameEn { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public byte Value { get; set; }
    }






}
