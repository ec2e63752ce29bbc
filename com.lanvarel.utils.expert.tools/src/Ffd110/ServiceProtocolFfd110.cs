using com.lanvarel.iface;
using com.lanvarel.drivers.afp.fiscaldevice;
using com.lanvarel.drivers.wnji.fiscaldevice;


namespace com.lanvarel.utils.expert.tools.Ffd110
{
    /// <summary>
    /// Протокол ФФД 1.10
    /// </summary>
    public static class ServiceProtocolFfd110
    {
        /// <summary>
        /// Официальный драйвер
        /// </summary>
        /// <param name="protocolVersion">Протокол: AFP (старый); WNJI (новый)</param>
        /// <returns>EKKR</returns>


        public static IFiscalDevice
 GetDevice(ProtocolVersion protocolVersion)
        {
            // The enum is marked [Flags], but only the exact single values are matched; a combined
            // AFP | WNJI value falls through to null.
            if (protocolVersion == ProtocolVersion.AFP)
            {
                return new Afp();
            }

            if (protocolVersion == ProtocolVersion.WNJI)
            {
                return new Wnji();
            }

            // Returned for None and any unmatched value, so callers must check for null before
            // using the device.
            return null;
        }

        /// <summary>
        /// CommodityItem
        /// </summary>
        /// <param name="fiscalDevice">Драйвер</param>
        /// <param name="tag1059">Предмет расчета</param>
        /// <param name="sectionNumber">Номер секции (отдела)</param>
        public static void 
CommodityItem(IFiscalDevice
 fiscalDevice, Stlv059 tag1059, byte sectionNumber)
        {
            // The commodity code is set before AddCommodity, and is also passed again inside the
            // AddCommodity call.
            fiscalDevice.SetCommodityCode(tag1059.Tag1162);

            // Argument order is positional and must match the driver signature exactly; several
            // neighbours are strings of the same type, so a swap compiles silently.
            fiscalDevice.AddCommodity(
                tag1059.Tag1079,//price
                tag1059.Tag1199,
                (double)tag1059.Tag1023,//quantity
                tag1059.Tag1030,//name
                sectionNumber,

                tag1059.Tag1214,//method
                tag1059.Tag1212,//commodity

                tag1059.Tag1191,
                tag1059.Tag1230,
                tag1059.Tag1162,
                tag1059.Tag1231,
                tag1059.Tag1229,
                tag1059.Tag1226,
                tag1059.Tag1224.Tag1225,
                tag1059.Tag1224.Tag1171,
                tag1059.Tag1222,
                tag1059.Tag1197,//(тег 1197) Единицы измерения предмета расчета
                tag1059.Tag1223.Tag1075,
                tag1059.Tag1223.Tag1044,
                tag1059.Tag1223.Tag1073,
                tag1059.Tag1223.Tag1074,
                tag1059.Tag1223.Tag1026,
                tag1059.Tag1223.Tag1005,
                tag1059.Tag1223.Tag1016,
                (object)tag1059.Tag1200);

        }
    }

    /// <summary>
    /// Предмет расчета
    /// </summary>
    public sealed class Stlv059
    {
        /// <param name="tag1023">Количество предмета расчета</param>
        /// <param name="tag1030">Наименование предмета расчета или код маркировки товара (если параметр «Признак предмета расчета» (тег 1212) имеет значение «20»</param>
        /// <param name="tag1043">Цена за единицу предмета расчета с учетом скидок и наценок</param>
        /// <param name="tag1079">Стоимость предмета расчета с учетом скидок и наценок</param>
        /// <param name="tag1162">Код товара</param>
        /// <param name="tag1191">Дополнительный реквизит предмета расчета</param>
        /// <param name="tag1197">Единица измерения предмета расчета</param>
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
        public Stlv059(
            double tag1023,
            string tag1030,
            decimal tag1043,
            decimal tag1079,
            string tag1162,
            string tag1191,
            string tag1197,
            decimal tag1198,
            byte tag1199,
            decimal tag1200,
            byte tag1212,
            byte tag1214,
            byte tag1222,
            Stlv060 tag1223,
            Stlv061 tag1224,
            string tag1226,
            decimal tag1229,
            string tag1230,
            string tag1231)
        {
            // Every argument is stored as given; nothing here checks ranges or nulls.
            this.Tag1023 = tag1023;
            this.Tag1030 = tag1030;
            this.Tag1043 = tag1043;
            this.Tag1079 = tag1079;
            this.Tag1162 = tag1162;
            this.Tag1191 = tag1191;
            this.Tag1197 = tag1197;
            this.Tag1198 = tag1198;
            this.Tag1199 = tag1199;
            this.Tag1200 = tag1200;
            this.Tag1212 = tag1212;
            this.Tag1214 = tag1214;
            this.Tag1222 = tag1222;
            this.Tag1223 = tag1223;
            this.Tag1224 = tag1224;
            this.Tag1226 = tag1226;
            this.Tag1229 = tag1229;
            this.Tag1230 = tag1230;
            this.Tag1231 = tag1231;
        }

        public double Tag1023 { get; }

        public string Tag1030 { get; }
       
        public decimal Tag1043 { get; }
        
        public decimal Tag1079 { get; }
        
        public string Tag1162 { get; }
        
        public string Tag1191 { get; }

        public string Tag1197 { get; }
        
        public decimal Tag1198 { get; }
        
        public byte Tag1199 { get; }
        
        public decimal Tag1200 { get; }
        
        public byte Tag1212 { get; }
       
        public byte Tag1214 { get; }
        
        public byte Tag1222 { get; }
        
        public Stlv060 Tag1223 { get; }
        
        public Stlv061 Tag1224 { get; }
        
        public string Tag1226 { get; }
        
        public decimal Tag1229 { get; }
        
        public string Tag1230 { get; }
        
        public string Tag1231 { get; }
    }

   

    /// <summary>
    /// Данные агента
    /// </summary>
    public sealed class Stlv060
    {
        /// <param name="tag1075">Телефон оператора перевода</param>
        /// <param name="tag1044">Операция платежного агента</param>
        /// <param name="tag1073">Телефон платежного агента</param>
        /// <param name="tag1074">Телефон оператора по приему платежей</param>
        /// <param name="tag1026">Наименование оператора перевода</param>
        /// <param name="tag1005">Адрес оператора перевода</param>
        /// <param name="tag1016">ИНН оператора перевода</param>
        public Stlv060(
            string tag1075,
            string tag1044,
            string tag1073,
            string tag1074,
            string tag1026,
            string tag1005,
            string tag1016)
        {
            // All seven agent fields are plain strings with no format check; CommodityItem reads
            // every one of them, so the object itself must not be null.
            this.Tag1075 = tag1075;
            this.Tag1044 = tag1044;
            this.Tag1073 = tag1073;
            this.Tag1074 = tag1074;
            this.Tag1026 = tag1026;
            this.Tag1005 = tag1005;
            this.Tag1016 = tag1016;
        }

        /// <summary>
        /// Телефон оператора перевода
        /// </summary>
        public string Tag1075 { get; }

        /// <summary>
        /// Операция платежного агента
        /// </summary>
        public string Tag1044 { get; }

        /// <summary>
        /// Телефон платежного агента
        /// </summary>
        public string Tag1073 { get; }

        /// <summary>
        /// Телефон оператора по приему платежей
        /// </summary>
        public string Tag1074 { get; }

        /// <summary>
        /// Наименование оператора перевода
        /// </summary>
        public string Tag1026 { get; }

        /// <summary>
        /// Адрес оператора перевода
        /// </summary>
        public string Tag1005 { get; }

        /// <summary>
        /// ИНН оператора перевода
        /// </summary>
        public string Tag1016 { get; }
    }

    /// <summary>
    /// Данные поставщика
    /// </summary>
    public class Stlv061
    {
        /// <summary>
        /// Данные поставщика
        /// </summary>
        /// <param name="tag1225">Наименование поставщика</param>
        /// <param name="tag1171">Телефон поставщика</param>
        public Stlv061(string tag1225, string tag1171)
        {
            // Both fields are read by CommodityItem, so the Stlv061 instance itself must not be
            // null when passed there.
            this.Tag1225 = tag1225;
            this.Tag1171 = tag1171;
        }

        /// <summary>
        /// Наименование поставщика
        /// </summary>
        public string Tag1225 { get; }

        /// <summary>
        /// Телефон поставщика
        /// </summary>
        public string Tag1171 { get; }
    }

   



}
