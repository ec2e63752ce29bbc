namespace com.lanvarel.utils.expert.tools.Ffd000
{
    /// <summary>
    /// Сервис фискализации
    /// ФФД 0.1
    /// </summary>
    public static class ServiceFfd000
    {
        /// <summary>
        /// Способ получения кассового чека или бланка строгой отчетности
        /// </summary>
        public static DtoTag1173[] VariatyTag1173 = new DtoTag1173[]
        {
            new DtoTag1173(0, @value:0, textRu: "Самостоятельно", textEn: "Independently"),
            new DtoTag1173(1, @value:1, textRu: "По предписанию", textEn: "By prescription"),
        };

        /// <summary>
        /// Таблица №6 Система налогообложения
        /// </summary>
        public static DtoTable006[] Table006 = new DtoTable006[]
        {
            new DtoTable006(id:0, taxationSystemType:"Общая",       printingPlateFormat:"ОСН",      bitNumber:1,       textEn:"General"),
            new DtoTable006(id:1, taxationSystemType:"Упрощенная доход",         printingPlateFormat:"УСН доход",    bitNumber:2,      textEn:"Simplified income"),
            new DtoTable006(id:2, taxationSystemType:"Упрощенная доход минус расход",   printingPlateFormat:"УСН доход - расход",   bitNumber:4,      textEn:"Simplified income minus expense"),
            new DtoTable006(id:3, taxationSystemType:"Единый налог на вмененный доход",   printingPlateFormat:"ЕНВД",  bitNumber:8,      textEn:"Unified imputed income tax"),
            new DtoTable006(id:4, taxationSystemType:"Единый сельскохозяйственный налог",   printingPlateFormat:"ЕСХН",    bitNumber:16,     textEn:"Uniform agricultural tax"),
            new DtoTable006(id:5, taxationSystemType:"Патентная система налогообложения",   printingPlateFormat:"Патент",  bitNumber:32,  textEn:"Patent"),

        };

        /// <summary>
        /// Таблица №7
        /// Признак агента по предмету расчета
        /// </summary>
        public static DtoTable007[] Table007 = new DtoTable007[]
        {
            new DtoTable007(id:0, bitNumber:1,  name:"Оказание услуг покупателю (клиенту) пользователем, являющимся банковским платежным агентом",  namePrintedForm:"БАНК. ПЛ. АГЕНТ",   textEn:"Bank payment agent"),
            new DtoTable007(id:1, bitNumber:2,  name:"Оказание услуг покупателю (клиенту) пользователем, являющимся банковским платежным субагентом",  namePrintedForm:"БАНК. ПЛ. СУБАГЕНТ",   textEn:"Bank payment subagent"),
            new DtoTable007(id:2, bitNumber:4,  name:"Оказание услуг покупателю (клиенту) пользователем, являющимся платежным агентом",  namePrintedForm:"ПЛ. АГЕНТ",   textEn:"Payment agent"),
            new DtoTable007(id:3, bitNumber:8,  name:"Оказание услуг покупателю (клиенту) пользователем, являющимся платежным субагентом",  namePrintedForm:"ПЛ. СУБАГЕНТ",   textEn:"P1ayment subagent"),
            new DtoTable007(id:4, bitNumber:16,  name:"Осуществление расчета с покупателем (клиентом) пользователем, являющимся поверенным",  namePrintedForm:"ПОВЕРЕННЫЙ",   textEn:"Attorney"),
            new DtoTable007(id:5, bitNumber:32,  name:"Осуществление расчета с покупателем (клиентом) пользователем, являющимся комиссионером",  namePrintedForm:"КОМИССИОНЕР",   textEn:"Broker"),
            new DtoTable007(id:6, bitNumber:64,  name:"Осуществление расчета с покупателем (клиентом) пользователем, являющимся агентом и не являющимся банковским платежным агентом (субагентом), платежным агентом (субагентом), поверенным, комиссионером",  namePrintedForm:"АГЕНТ",   textEn:"Agent"),
        };

        /// <summary>
        /// Таблица №8 Налоговые ставки
        /// </summary>
        public static DtoTable008[] Table008 = new DtoTable008[]
        {
            new DtoTable008(id:0, name: "ставка НДС 20%",      @value:1,  namePrintedForm: "НДС 20%",      valueLegacy:0),
            new DtoTable008(id:1, name: "ставка НДС 10%",      @value:2,  namePrintedForm: "НДС 10%",      valueLegacy:1),
            new DtoTable008(id:2, name: "ставка НДС расч. 20/120",  @value:3,  namePrintedForm: "НДС 20/120",   valueLegacy:2),
            new DtoTable008(id:3, name: "ставка НДС расч. 10/110",  @value:4,  namePrintedForm: "НДС 10/110",   valueLegacy:3),
            new DtoTable008(id:4, name: "ставка НДС 0%",      @value:5,  namePrintedForm: "НДС 0%",       valueLegacy:4),
            new DtoTable008(id:5, name: "НДС не облагается", @value:6,  namePrintedForm: "-",            valueLegacy:5),
        };
    }
}
