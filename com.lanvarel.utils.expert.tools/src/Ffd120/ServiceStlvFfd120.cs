/*
 * Holds fixed reference tables as static arrays of rows, each with a position index, a second code
 * and Russian wording, sometimes with English wording too. The tables cover kinds of payment,
 * subjects of a settlement, marked-goods statuses, marking-check outcomes, units of measure,
 * identity-document kinds and a list of federal government bodies. The arrays are built once by
 * static initialisation and then shared by every caller. In every table the first number equals
 * the array position. The second code is listed separately and often has gaps, so code must read
 * it from the row rather than compute it. The one method, Tag1262ById, depends on the position
 * rule: it indexes VariatyStlv149 directly and returns that row's code as text.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{
    /// <summary>
    /// The class is static and never instantiated. Its tables are public fields, initialised once
    /// in textual order when the class is first used, so VariatyStlv149 is always filled before
    /// Tag1262ById can read it. The fields are not readonly, so any caller can reassign a whole
    /// array or replace one of its elements, and every other reader, including Tag1262ById, then
    /// sees that change.
    /// </summary>
    public static class ServiceStlvFfd120
    {
        /// <summary>
        /// Seven payment-kind rows. The first argument equals the row's position, 0 to 6, and the
        /// second is always one more, so position 3 holds 4 and either number follows from the
        /// other. Table101 and Table111 break this pattern. The last three strings are a full
        /// Russian wording, an upper-case form and a short label, in that order for every row.
        /// </summary>
        public static DtoTable100[] Table100 =
        {
            new DtoTable100(0, 1, "Полная предварительная оплата до момента передачи предмета расчета", "ПРЕДОПЛАТА 100%", "Предоплата 100%"),
            new DtoTable100(1, 2, "Частичная предварительная оплата до момента передачи предмета расчёта", "ПРЕДОПЛАТА", "Предоплата"),
            new DtoTable100(2, 3, "Аванс", "АВАНС", "Аванс"),
            new DtoTable100(3, 4, "Полная оплата, в том числе с учетом аванса (предварительной оплаты) в момент передачи предмета расчета", "ПОЛНЫЙ РАСЧЁТ или 4", "Полный расчёт"),
            new DtoTable100(4, 5, "Частичная оплата предмета расчета в момент его передачи с последующей оплатой в кредит", "ЧАСТИЧНЫЙ РАСЧЕТ И КРЕДИТ»", "Частичный расчёт и кредит"),
            new DtoTable100(5, 6, "Передача предмета расчета без его оплаты в момент его передачи с последующей оплатой в кредит", "ПЕРЕДАЧА В КРЕДИТ", "Передача в кредит"),
            new DtoTable100(6, 7, "Оплата предмета расчета после его передачи с оплатой в кредит (оплата кредита)", "ОПЛАТА КРЕДИТА", "Оплата кредита")

        };

        /// <summary>
        /// Thirty-one settlement-subject rows. The first argument again equals the position, 0 to
        /// 30. The second is position plus one only up to position 26, which holds 27; position 27
        /// holds 30 and the last four rows run 30 to 33, so 28 and 29 never appear. Code that turns
        /// a position into the second number must read it from the row: position 28 gives 31, not
        /// 29. The fourth string usually lists several alternative upper-case forms joined by
        /// "или", and the fifth is a short label.
        /// </summary>
        public static DtoTable101[] Table101 =
        {
            new DtoTable101(0, 1, "о реализуемом товаре, за исключением подакцизного товара и товара, подлежащего маркировке средствами идентификации (наименование и иные сведения, описывающие товар)", "ТОВАР или Т или может не печататься", "Товар"),
            new DtoTable101(1, 2, "о реализуемом подакцизном товаре, за исключением товара, подлежащего маркировке средствами идентификации (наименование и иные сведения, описывающие товар)", "ПОДАКЦИЗНЫЙ ТОВАР или АТ или может не печататься", "Подакцизный товар"),
            new DtoTable101(2,3, "о выполняемой работе (наименование и иные сведения, описывающие работу)", "РАБОТА или Р или может не печататься","Работа"),
            new DtoTable101(3, 4, "об оказываемой услуге (наименование и иные сведения, описывающие услугу)", "УСЛУГА или У или может не печататься","Услуга"),
            new DtoTable101(4, 5, "о приеме ставок при осуществлении деятельности по проведению азартных игр", "СТАВКА АЗАРТНОЙ ИГРЫ или СТАВКА ИГРЫ или СА или может не печататься","Ставка АИ"),
            new DtoTable101(5, 6, "о выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению азартных игр", "ВЫИГРЫШ АЗАРТНОЙ ИГРЫ или ВЫИГРЫШ АИ или ВА или может не печататься","Выигрыш АИ"),
            new DtoTable101(6, 7, "о приеме денежных средств при реализации лотерейных билетов, электронных лотерейных билетов, приеме лотерейных ставок при осуществлении деятельности по проведению лотерей", "ЛОТЕРЕЙНЫЙ БИЛЕТ или СТАВКА ЛОТЕРЕИ или СЛ или может не печататься","Ставка лотереи"),
            new DtoTable101(7, 8, "о выплате денежных средств в виде выигрыша при осуществлении деятельности по проведению лотерей", "ВЫИГРЫШ ЛОТЕРЕИ или ВЛ или может не печататься","Выигрыш лотереи"),
            new DtoTable101(8, 9, "о предоставлении прав на использование результатов интеллектуальной деятельности или средств индивидуализации", "ПРЕДОСТАВЛЕНИЕ РИД или РИД или может не печататься","Результат ИД"),
            new DtoTable101(9, 10, "об авансе, задатке, предоплате, кредите", "ПЛАТЕЖ или П или может не печататься","Платёж"),
            new DtoTable101(10, 11, "о вознаграждении пользователя, являющегося платежным агентом (субагентом), банковским платежным агентом (субагентом), комиссионером, поверенным или иным агентом", "АГЕНТСКОЕ ВОЗНАГРАЖДЕНИЕ или АВ","Агентское вознаграждение"),
            new DtoTable101(11, 12, "о взносе в счет оплаты, пени, штрафе, вознаграждении, бонусе и ином аналогичном предмете расчета", "ВЫПЛАТА или В или может не печататься","Выплата"),
            new DtoTable101(12, 13, "о предмете расчета, не относящемуся к предметам расчета, которым может быть присвоено значение от 1 до 11 и от 14 до 26", "ИНОЙ ПРЕДМЕТ РАСЧЕТА или ИПР или может не печататься","Иной ПР"),
            new DtoTable101(13, 14, "о передаче имущественных прав", "ИМУЩЕСТВЕННОЕ ПРАВО или может не печататься","Имущественное право"),
            new DtoTable101(14, 15, "о внереализационном доходе", "ВНЕРЕАЛИЗАЦИОННЫЙ ДОХОД или может не печататься","Внереализационный доход"),
            new DtoTable101(15, 16, "о суммах расходов, платежей и взносов, указанных в подпунктах 2 и 3 пункта Налогового кодекса Российской Федерации, уменьшающих сумму налога", "«ИНЫЕ ПЛАТЕЖИ И ВЗНОСЫ» или может не печататься","Иные платежи и взносы"),
            new DtoTable101(16, 17, "о суммах уплаченного торгового сбора", "ТОРГОВЫЙ СБОР или может не печататься","Торговый сбор"),
            new DtoTable101(17, 18, "о курортном сборе", "КУРОРТНЫЙ СБОР или может не печататься","Курортный сбор"),
            new DtoTable101(18, 19, "о залоге", "ЗАЛОГ или может не печататься","Залог"),
            new DtoTable101(19, 20, "о суммах произведенных расходов в соответствии со статьей 346.16 Налогового кодекса Российской Федерации, уменьшающих доход", "РАСХОД или может не печататься","Расход"),
            new DtoTable101(20, 21, "о страховых взносах на обязательное пенсионное страхование, уплачиваемых ИП, не производящими выплаты и иные вознаграждения физическим лицам", "ВЗНОСЫ НА ОБЯЗАТЕЛЬНОЕ ПЕНСИОННОЕ СТРАХОВАНИЕ ИП или ВЗНОСЫ НА ОПС ИП или может не печататься","Взносы на ОПС ИП"),
            new DtoTable101(21, 22, "о страховых взносах на обязательное пенсионное страхование, уплачиваемых организациями и ИП, производящими выплаты и иные вознаграждения физическим лицам", "«ВЗНОСЫ НА ОБЯЗАТЕЛЬНОЕ ПЕНСИОННОЕ СТРАХОВАНИЕ» или «ВЗНОСЫ НА ОПС» или может не печататься","Взносы на ОПС"),
            new DtoTable101(22, 23, "о страховых взносах на обязательное медицинское страхование, уплачиваемых ИП, не производящими выплаты и иные вознаграждения физическим лицам", "ВЗНОСЫ НА ОБЯЗАТЕЛЬНОЕ МЕДИЦИНСКОЕ СТРАХОВАНИЕ ИП или ВЗНОСЫ НА ОМС ИП или может не печататься","Взносы на ОМС ИП"),
            new DtoTable101(23, 24, "о страховых взносах на обязательное медицинское страхование, уплачиваемые организациями и ИП, производящими выплаты и иные вознаграждения физическим лицам", "ВЗНОСЫ НА ОБЯЗАТЕЛЬНОЕ МЕДИЦИНСКОЕ СТРАХОВАНИЕ или ВЗНОСЫ НА ОМС или может не печататься","Взносы на ОМС"),
            new DtoTable101(24, 25, "о страховых взносах на обязательное социальное страхование на случай временной нетрудоспособности и в связи с материнством, на обязательное социальное страхование от несчастных случаев на производстве и профессиональных заболеваний\r\n", "ВЗНОСЫ НА ОБЯЗАТЕЛЬНОЕ СОЦИАЛЬНОЕ СТРАХОВАНИЕ или ВЗНОСЫ НА ОСС или может не печататься","Взносы на ОСС"),
            new DtoTable101(25, 26, "о приеме и выплате денежных средств при осуществлении казино и залами игровых автоматов расчетов с использованием обменных знаков игорного заведения", "ПЛАТЕЖ КАЗИНО или ПК или может не печататься","Платёж казино"),
            new DtoTable101(26, 27, "о выдаче денежных средств банковским платежным агентом или может не печататься", "ВЫДАЧА ДЕНЕЖНЫХ СРЕДСТВ или ВЫДАЧА ДС","Выдача денежных средств"),
            new DtoTable101(27, 30, "о реализуемом подакцизном товаре, подлежащем маркировке средством идентификации, не имеющем кода маркировки", "«АТНМ» или может не печататься","АТНМ"),
            new DtoTable101(28, 31, "о реализуемом подакцизном товаре, подлежащем маркировке средством идентификации, имеющем код маркировки", "АТМ или может не печататься","АТМ"),
            new DtoTable101(29, 32, "о реализуемом товаре, подлежащем маркировке средством идентификации, не имеющем кода маркировки, за исключением подакцизного товара", "ТНМ или может не печататься","ТНМ"),
            new DtoTable101(30, 33, "о реализуемом товаре, подлежащем маркировке средством идентификации, имеющем код маркировки, за исключением подакцизного товара", "ТМ или может не печататься","ТМ")

        };

        /// <summary>
        /// Marked-goods status rows. The first argument runs 0 to 4 and matches the position. The
        /// second values run 1 to 4 and the last one is 255, so they cannot be
        /// computed from the position and must be read from the row.
        /// </summary>
        public static DtoTable105[] Table105 =
        {
            new DtoTable105(0, 1, "Штучный товар, подлежащий обязательной маркировке средством идентификации, реализован", "Штучный товар реализован"),
            new DtoTable105(1, 2, "Мерный товар, подлежащий обязательной маркировке средством идентификации, в стадии реализации", "Мерный товар в стадии реализации"),
            new DtoTable105(2, 3, "Штучный товар, подлежащий обязательной маркировке средством идентификации, возвращен", "Штучный товар возвращён"),
            new DtoTable105(3, 4, "Часть товара, подлежащего обязательной маркировке средством идентификации, возвращена", "Часть товара возвращена"),
            new DtoTable105(4, 255, "Статус товара, подлежащего обязательной маркировке средством идентификации, не изменился", "Статус не изменился")
        };

        /// <summary>
        /// Nine rows for the outcome of checking a marking code. The first argument matches the
        /// position, but the second is out of order (0, 1, 3, 16, 17, 19, 5, 7, 15), so a lookup by
        /// that code has to scan the rows instead of indexing. Rows 3 to 5 repeat the checks of
        /// rows 0 to 2 with 16 added to the code: 0+16=16, 1+16=17, 3+16=19. The fourth string is
        /// one of three marks: [M-] on rows 1, 4, 6 and 7, [M+] only on row 8, and [M] on rows 0,
        /// 2, 3 and 5.
        /// </summary>
        public static DtoTable111[] Table111 =
        {
            new DtoTable111(0, 0, "Проверка КП КМ не выполнена, статус товара ОИСМ не проверен", "[M]", "Нет проверок"),
            new DtoTable111(1, 1, "Проверка КП КМ выполнена в ФН с отрицательным результатом, статус товара ОИСМ не проверен", "[M-]", "ФН отрицательно"),
            new DtoTable111(2, 3, "Проверка КП КМ выполнена с положительным результатом, статус товара ОИСМ не проверен", "[M]", "ФН положительно"),
            new DtoTable111(3, 16, "Проверка КП КМ не выполнена, статус товара ОИСМ не проверен (ККТ функционирует в автономном режиме)", "[M]", "АР: нет проверок"),
            new DtoTable111(4, 17, "Проверка КП КМ выполнена в ФН с отрицательным результатом, статус товара ОИСМ не проверен (ККТ функционирует в автономном режиме)", "[M-]", "АР: ФН отрицательно"),
            new DtoTable111(5, 19, "Проверка КП КМ выполнена в ФН с положительным результатом, статус товара ОИСМ не проверен (ККТ функционирует в автономном режиме)", "[M]", "АР: ФН положительно"),
            new DtoTable111(6, 5, "Проверка КП КМ выполнена с отрицательным результатом, статус товара у ОИСМ некорректен", "[M-]", "ОИСМ: проверка не выполнена"),
            new DtoTable111(7, 7, "Проверка КП КМ выполнена с положительным результатом, статус товара у ОИСМ некорректен", "[M-]", "ОИСМ: статус некорректен"),
            new DtoTable111(8, 15, "Проверка КП КМ выполнена с положительным результатом, статус товара у ОИСМ корректен", "[M+]", "ОИСМ: статус корректен")
        };

        /// <summary>
        /// Twenty-five units of measure, built with object initialisers rather than a constructor
        /// and listed in non-decreasing Value order. Value groups the units by tens: 10 to 12 for
        /// mass, 20 to 22 length, 30 to 32 area, 40 to 42 volume, 50 and 51 energy, 70 to 73 time
        /// and 80 to 83 data size, with 255 for the final "-" row. Value is not unique: Thing (Id
        /// 0) and Unit (Id 1) both hold 0, so mapping a Value back to a row cannot tell them apart,
        /// and a first-match search returns Thing.
        /// </summary>
        public static DtoTable114[] Table114 =
        {
            new DtoTable114
            {
                // Id is typed in by hand for each row and runs 0 to 24 in step with the position,
                // but nothing enforces this. Inserting a row in the middle without renumbering
                // would leave Id and position out of step for every later row.
                Id = 0,
                NameRu = "Штука",
                Value = 0,
                NameEn = "Thing"
            },
            new DtoTable114
            {
                Id = 1,
                NameRu = "Единица",
                Value = 0,
                NameEn = "Unit"
            },
            new DtoTable114
            {
                Id = 2,
                NameRu = "Грамм",
                Value = 10,
                NameEn = "Gram"
            },
            new DtoTable114
            {
                Id = 3,
                NameRu = "Килограмм",
                Value = 11,
                NameEn = "Kilogram"
            },
            new DtoTable114
            {
                Id = 4,
                NameRu = "Тона",
                Value = 12,
                NameEn = "Ton"
            },
            new DtoTable114
            {
                Id = 5,
                NameRu = "Сантиметр",
                Value = 20,
                NameEn = "Centimeter"
            },
            new DtoTable114
            {
                Id = 6,
                NameRu = "Дециметр",
                Value = 21,
                NameEn = "Decimeter"
            },
            new DtoTable114
            {
                Id = 7,
                NameRu = "Метр",
                Value = 22,
                NameEn = "Meter"
            },
            new DtoTable114
            {
                Id = 8,
                NameRu = "Квадратный сантиметр",
                Value = 30,
                NameEn = "Square centimeter"
            },
            new DtoTable114
            {
                Id = 9,
                NameRu = "Квадратный дециметр",
                Value = 31,
                NameEn = "Square decimeter"
            },
            new DtoTable114
            {
                Id = 10,
                NameRu = "Квадратный метр",
                Value = 32,
                NameEn = "Square meter"
            },
            new DtoTable114
            {
                Id = 11,
                NameRu = "Миллилитр",
                Value = 40,
                NameEn = "Milliliter"
            },
            new DtoTable114
            {
                Id = 12,
                NameRu = "Литр",
                Value = 41,
                NameEn = "Liter"
            },
            new DtoTable114
            {
                Id = 13,
                NameRu = "Кубический метр",
                Value = 42,
                NameEn = "Cubic meter"
            },
            new DtoTable114
            {
                Id = 14,
                NameRu = "Киловатт час",
                Value = 50,
                NameEn = "Kilowatt hour"
            },
            new DtoTable114
            {
                Id = 15,
                NameRu = "Гигакалория",
                Value = 51,
                NameEn = "Gigacalorie"
            },
            new DtoTable114
            {
                Id = 16,
                NameRu = "Сутки (день)",
                Value = 70,
                NameEn = "Day (day)"
            },
            new DtoTable114
            {
                Id = 17,
                NameRu = "Час",
                Value = 71,
                NameEn = "Hour"
            },
            new DtoTable114
            {
                Id = 18,
                NameRu = "Минута",
                Value = 72,
                NameEn = "Minute"
            },
            new DtoTable114
            {
                Id = 19,
                NameRu = "Секунда",
                Value = 73,
                NameEn = "Second"
            },
            new DtoTable114
            {
                Id = 20,
                NameRu = "Килобайт",
                Value = 80,
                NameEn = "Kilobyte"
            },
            new DtoTable114
            {
                Id = 21,
                NameRu = "Мегабайт",
                Value = 81,
                NameEn = "Megabyte"
            },
            new DtoTable114
            {
                Id = 22,
                NameRu = "Гигабайт",
                Value = 82,
                NameEn = "Gigabyte"
            },
            new DtoTable114
            {
                Id = 23,
                NameRu = "Терабайт",
                Value = 83,
                NameEn = "Terabyte"
            },
            new DtoTable114
            {
                Id = 24,
                NameRu = "-",
                Value = 255,
                NameEn = "-"
            }
        };

        /// <summary>
        /// Fourteen identity-document kinds, again with Id equal to the position (0 to 13) and a
        /// separate Value, listed in ascending Value order. By the English names, Values 21 to 28
        /// are documents of Russian citizens, 31 and 32 of foreign citizens, and 33 to 38 of
        /// stateless persons. Value 40 is for a person awaiting a decision on citizenship. Value
        /// has gaps, since 23 to 25, 29, 30 and 39 are absent, so it cannot be derived from Id: Id
        /// 2 holds 26 and Id 13 holds 40.
        /// </summary>
        public static DtoTable116[] Table116 =
        {
            new DtoTable116()
            {
                // Values are unique in this table, unlike Table114 where two rows share 0, so a
                // search by Value finds at most one row. A Value from one of the gaps, such as 23,
                // matches no row at all.
                Id = 0,
                NameRu = "Паспорт гражданина Российской Федерации",
                NameEn = "Passport of a citizen of the Russian Federation",
                Value = 21
            },
            new DtoTable116()
{
    Id = 1,
    NameRu = "Паспорт гражданина Российской Федерации, дипломатический паспорт, служебный паспорт, удостоверяющие личность гражданина Российской Федерации за пределами Российской Федерации",
    NameEn = "Passport of a citizen of the Russian Federation, diplomatic passport, service passport, identifying the identity of a citizen of the Russian Federation outside the Russian Federation",
    Value = 22
},
            new DtoTable116()
{
    Id = 2,
    NameRu = "Временное удостоверение личности гражданина Российской Федерации, выдаваемое на период оформления паспорта гражданина Российской Федерации",
    NameEn = "Temporary identity card of a citizen of the Russian Federation, issued for the period of registration of a passport of a citizen of the Russian Federation",
    Value = 26
},
            new DtoTable116()
{
    Id = 3,
    NameRu = "Свидетельство о рождении гражданина Российской Федерации (для граждан Российской Федерации в возрасте до 14 лет)",
    NameEn = "Birth certificate of a citizen of the Russian Federation (for citizens of the Russian Federation under the age of 14)",
    Value = 27
},
            new DtoTable116()
{
    Id = 4,
    NameRu = "Иные документы, признаваемые документами, удостоверяющими личность гражданина Российской Федерации в соответствии с законодательством Российской Федерации",
    NameEn = "Other documents recognized as identity documents of a citizen of the Russian Federation in accordance with the legislation of the Russian Federation",
    Value = 28
},
            new DtoTable116()
{
    Id = 5,
    NameRu = "Паспорт иностранного гражданина",
    NameEn = "Foreign citizen's passport",
    Value = 31
},
            new DtoTable116()
{
    Id = 6,
    NameRu = "Иные документы, признаваемые документами, удостоверяющими личность иностранного гражданина в соответствии с законодательством Российской Федерации и международным договором Российской Федерации",
    NameEn = "Other documents recognized as identity documents of a foreign citizen in accordance with the legislation of the Russian Federation and an international treaty of the Russian Federation",
    Value = 32
},
            new DtoTable116()
{
    Id = 7,
    NameRu = "Документ, выданный иностранным государством и признаваемый в соответствии с международным договором Российской Федерации в качестве документа, удостоверяющего личность лица без гражданства.",
    NameEn = "A document issued by a foreign state and recognized in accordance with an international treaty of the Russian Federation as an identity document of a stateless person.",
    Value = 33
},
            new DtoTable116()
{
    Id = 8,
    NameRu = "Вид на жительство (для лиц без гражданства)",
    NameEn = "Residence permit (for stateless persons)",
    Value = 34
},
            new DtoTable116()
{
    Id = 9,
    NameRu = "Разрешение на временное проживание (для лиц без гражданства)",
    NameEn = "Temporary residence permit (for stateless persons)",
    Value = 35
},
            new DtoTable116()
{
    Id = 10,
    NameRu = "Свидетельство о рассмотрении ходатайства о признании лица без гражданства беженцем на территории Российской Федерации по существу",
    NameEn = "Certificate of consideration of an application for recognizing a stateless person as a refugee on the territory of the Russian Federation on its merits",
    Value = 36
},
            new DtoTable116()
{
    Id = 11,
    NameRu = "Удостоверение беженца",
    NameEn = "Refugee ID",
    Value = 37
},
            new DtoTable116()
{
    Id = 12,
    NameRu = "Иные документы, признаваемые документами, удостоверяющими личность лиц без гражданства в соответствии с законодательством Российской Федерации и международным договором Российской Федерации",
    NameEn = "Other documents recognized as identity documents of stateless persons in accordance with the legislation of the Russian Federation and an international treaty of the Russian Federation",
    Value = 38
},
            new DtoTable116()
{
    Id = 13,
    NameRu = "Документ, удостоверяющий личность лица, не имеющего действительного документа, удостоверяющего личность, на период рассмотрения заявления о признании гражданином Российской Федерации или о приеме в гражданство Российской Федерации",
    NameEn = "Identity document of a person who does not have a valid identity document for the period of consideration of an application for recognition as a citizen of the Russian Federation or for admission to citizenship of the Russian Federation",
    Value = 40
}
        };

        /// <summary>
        /// Seventy-two federal bodies. Each row passes, in order, the Id, the Value as a string,
        /// the full Russian name, a short Russian name and a short English name. Value comes before
        /// the full name in the call, although Stlv149 declares Name before Value. Id equals the
        /// position, and Value is always the decimal text of Id plus one, from "1" at Id 0 to "72"
        /// at Id 71. Tag1262ById depends on both of these facts.
        /// </summary>
        public static Stlv149[] VariatyStlv149 =
        {
            new Stlv149(0, "1", "Министерство внутренних дел Российской Федерации", "МВД России", "MIA of Russia"),
            new Stlv149(1, "2", "Министерство Российской Федерации по делам гражданской обороны, чрезвычайным ситуациям и ликвидации последствий стихийных бедствий", "МЧС России", "EMERCOM of Russia"),
            new Stlv149(2, "3", "Министерство иностранных дел Российской Федераци", "МИД России", "MFA of Russia"),
            new Stlv149(3, "4", "Федеральное агентство по делам Содружества Независимых Государств, соотечественников, проживающих за рубежом, и по международному гуманитарному сотрудничеству", "Россотрудничество", "Rossotrudnichestvo"),
            new Stlv149(4, "5", "Министерство обороны Российской Федерации", "Минобороны России", "RF Ministry of Defense"),
            new Stlv149(5, "6", "Федеральная служба по военно-техническому сотрудничеству", "ФСВТС России", "FSVTS of Russia"),
            new Stlv149(6, "7", "Федеральная служба по техническому и экспортному контролю", "ФСТЭК России", "FSTEK of Russia"),
            new Stlv149(7, "8", "Министерство юстиции Российской Федерации", "Минюст России", "RF Ministry of Justice"),
            new Stlv149(8, "9", "Федеральная служба исполнения наказаний", "ФСИН России", "FSIN of Russia"),
            new Stlv149(9, "10", "Федеральная служба судебных приставов", "ФССП России", "FBS of Russia"),
            new Stlv149(10, "11", "Государственная фельдъегерская служба Российской Федерации (федеральная служба)", "ГФС России", "GFS of Russia"),
            new Stlv149(11, "12", "Служба внешней разведки Российской Федерации (федеральная служба)", "СВР России", "SVR RF"),
            new Stlv149(12, "13", "Федеральная служба безопасности Российской Федерации (федеральная служба)", "ФСБ России", "FSB of Russia"),
            new Stlv149(13, "14", "Федеральная служба войск национальной гвардии Российской Федерации (федеральная служба)", "Росгвардия", "Rosgvardiya"),
            new Stlv149(14, "15", "Федеральная служба охраны Российской Федерации (федеральная служба)", "ФСО России", "FSO of Russia"),
            new Stlv149(15, "16", "Федеральная служба по финансовому мониторингу (федеральная служба)", "Росфинмониторинг", "Rosfinmonitoring"),
            new Stlv149(16, "17", "Федеральное архивное агентство (федеральное агентство)", "Росархив", "FAA of Russia"),
            new Stlv149(17, "18", "Главное управление специальных программ Президента Российской Федерации (федеральное агентство)", "ГУСП", "GUSP of Russia"),
            new Stlv149(18, "19", "Управление делами Президента Российской Федерации (федеральное агентство)", "Упр-е делами Президента РФ", "UDPRF"),
            new Stlv149(19, "20", "Министерство здравоохранения Российской Федерации", "Минздрав России", "RF Ministry of Health"),
            new Stlv149(20, "21", "Федеральная служба по надзору в сфере здравоохранения", "Росздравнадзор", "Roszdravnadzor"),
            new Stlv149(21, "22", "Министерство культуры Российской Федерации", "Минкультуры России", "RF Ministry of Culture"),
            new Stlv149(22, "23", "Министерство науки и высшего образования Российской Федерации", "Минобрнауки России", "RF Ministry of Education and Science"),
            new Stlv149(23, "24", "Министерство природных ресурсов и экологии Российской Федерации", "Минприроды России", "RF Ministry of Natural Resources and the Environment"),
            new Stlv149(24, "25", "Федеральная служба по гидрометеорологии и мониторингу окружающей среды", "Росгидромет", "Rosgidromet"),
            new Stlv149(25, "26", "Федеральная служба по надзору в сфере природопользования", "Росприроднадзор", "Rosprirodnadzor"),
            new Stlv149(26, "27", "Федеральное агентство водных ресурсов", "Росводресурсы", "Rosvodresursy"),
            new Stlv149(27, "28", "Федеральное агентство лесного хозяйства", "Рослесхоз", "Rosleskhoz"),
            new Stlv149(28, "29", "Федеральное агентство по недропользованию", "Роснедра", "Rosnedra"),
            new Stlv149(29, "30", "Министерство промышленности и торговли Российской Федерации", "Минпромторг России", "RF Ministry of Industry and Trade"),
            new Stlv149(30, "31", "Федеральное агентство по техническому регулированию и метрологии", "Росстандарт", "Rosstandart"),
            new Stlv149(31, "32", "Министерство просвещения Российской Федерации", "Минпросвещения России", "RF Ministry of Enlightenment"),
            new Stlv149(32, "33", "Министерство Российской Федерации по развитию Дальнего Востока и Арктики", "Минвостокразвития России", "Minvostokrazvitiya"),
            new Stlv149(33, "34", "Министерство сельского хозяйства Российской Федерации", "Минсельхоз России", "RF Ministry of Agriculture"),
            new Stlv149(34, "35", "Федеральная служба по ветеринарному и фитосанитарному надзору", "Россельхознадзор", "Rosselkhoznadzor"),
            new Stlv149(35, "36", "Федеральное агентство по рыболовству", "Росрыболовство", "Rosrybolovstvo"),
            new Stlv149(36, "37", "Министерство спорта Российской Федерации", "Минспорт России", "RF Ministry of Sport"),
            new Stlv149(37, "38", "Министерство строительства и жилищно-коммунального хозяйства Российской Федерации", "Минстрой России", "Minstroy of Russia"),
            new Stlv149(38, "39", "Министерство транспорта Российской Федерации", "Минтранс России", "Mintrans of Russia"),
            new Stlv149(39, "40", "Федеральная служба по надзору в сфере транспорта", "Ространснадзор", "Rostransnadzor"),
            new Stlv149(40, "41", "Федеральное агентство воздушного транспорта", "Росавиация", "Rosaviatsiya"),
            new Stlv149(41, "42", "Федеральное дорожное агентство", "Росавтодор", "Rosavtodor"),
            new Stlv149(42, "43", "Федеральное агентство железнодорожного транспорта", "Росжелдор", "Roszheldor"),
            new Stlv149(43, "44", "Федеральное агентство морского и речного транспорта", "Росморречфлот", "Rosmorrechflot"),
            new Stlv149(44, "45", "Министерство труда и социальной защиты Российской Федерации", "Минтруд России", "Mintrud of Russia"),
            new Stlv149(45, "46", "Федеральная служба по труду и занятости", "Роструд", "Rostrud"),
            new Stlv149(46, "47", "Министерство финансов Российской Федерации", "Минфин России", "RF Ministry of Finance"),
            new Stlv149(47, "48", "Федеральная налоговая служба", "ФНС России", "FNS of Russia"),
            new Stlv149(48, "49", "Федеральная пробирная палата (федеральная служба)", "Пробирная палата России", "Assay Chamber of Russia"),
            new Stlv149(49, "50", "Федеральная служба по регулированию алкогольного рынка", "Росалкогольрегулирование", "Rosalkogolregulirovanie "),
            new Stlv149(50, "51", "Федеральная таможенная служба", "ФТС России", "FTS of Russia"),
            new Stlv149(51, "52", "Федеральное казначейство (федеральная служба)", "Казначейство России", "Treasury of Russia"),
            new Stlv149(52, "53", "Федеральное агентство по управлению государственным имуществом", "Росимущество", "Rosimushchestvo"),
            new Stlv149(53, "54", "Министерство цифрового развития, связи и массовых коммуникаций Российской Федерации", "Минцифры России", "MinTsifry of Russia"),
            new Stlv149(54, "55", "Федеральная служба по надзору в сфере связи, информационных технологий и массовых коммуникаций", "Роскомнадзор", "Roskomnadzor"),
            new Stlv149(55, "56", "Федеральное агентство по печати и массовым коммуникациям", "Роспечать", "Rospechat"),
            new Stlv149(56, "57", "Федеральное агентство связи", "Россвязь", "Rossvyaz"),
            new Stlv149(57, "58", "Министерство экономического развития Российской Федерации", "Минэкономразвития России", "RF Ministry of Economic Development"),
            new Stlv149(58, "59", "Федеральная служба по аккредитации", "Росаккредитация", "RusAccreditation"),
            new Stlv149(59, "60", "Федеральная служба государственной статистики", "Росстат", "Rosstat"),
            new Stlv149(60, "61", "Федеральная служба по интеллектуальной собственности", "Роспатент", "Rospatent"),
            new Stlv149(61, "62", "Федеральное агентство по туризму", "Ростуризм", "Rostourism"),
            new Stlv149(62, "63", "Министерство энергетики Российской Федерации", "Минэнерго России", "RF Ministry of Energy"),
            new Stlv149(63, "64", "Федеральная антимонопольная служба", "ФАС России", "FAS of Russia"),
            new Stlv149(64, "65", "Федеральная служба государственной регистрации, кадастра и картографии", "Росреестр", "Rosreestr"),
            new Stlv149(65, "66", "Федеральная служба по надзору в сфере защиты прав потребителей и благополучия человека", "Роспотребнадзор", "Rospotrebnadzor"),
            new Stlv149(66, "67", "Федеральная служба по надзору в сфере образования и науки", "Рособрнадзор", "Rosobrnadzor"),
            new Stlv149(67, "68", "Федеральная служба по экологическому, технологическому и атомному надзору", "Ростехнадзор", "Rostekhnadzor"),
            new Stlv149(68, "69", "Федеральное агентство по государственным резервам", "Росрезерв", "Rosrezerv"),
            new Stlv149(69, "70", "Федеральное медико-биологическое агентство", "ФМБА России", "FMBA of Russia"),
            new Stlv149(70, "71", "Федеральное агентство по делам молодежи", "Росмолодежь", "Rosmolodyozh"),
            new Stlv149(71, "72", "Федеральное агентство по делам национальностей", "ФАДН России", "FADN of Russia")

        };

        /// <summary>
        /// Returns the Value string of the VariatyStlv149 row at position id. It does not search by
        /// the Id property; it relies on Id matching the position. Valid input runs 0 to 71: id 5
        /// returns "6" and id 71 returns "72". A negative id, or one of 72 or more, throws
        /// IndexOutOfRangeException from the array access.
        /// </summary>
        public static string Tag1262ById(int id)
        {
            // The result is text, not a number, so a caller that needs the integer must parse it.
            // The element is read from the shared array at call time, so if a caller has replaced
            // VariatyStlv149 or one of its rows, the replaced value is returned.
            return VariatyStlv149[id].Value;
        }


    }
}
