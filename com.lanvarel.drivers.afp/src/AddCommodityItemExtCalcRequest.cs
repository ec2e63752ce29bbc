using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Регистрация товарной позиции с расширенным расчетом.
    ///
    /// Message struct:
    /// [7] TotalExtCalc(ULONG) - сумма на строку (в копейках)
    /// [8] NomenclatureCode(LPSTR) - код товарной позиции по коду маркировки, заполнить обязательно если РМ работает в режиме расширенного расчета
    /// [9] SupplierTaxId(LPSTR) - ИНН поставщика товара, указывается в случае если ККТ является платежным агентом
    /// [10] CalcMethodSign(ULONG) - признак способа расчета фермером
    /// [11] CalcSubjectSign(ULONG) - признак предмета расчета фермером
    /// [12] CalcSubjectAdditionalAttribute(LPSTR) - доп реквизит предмета расчета фермером
    /// [13] OriginCode(LPSTR) - код страны происхождения товара
    /// [14] CustomDeclarationNum(LPSTR) - номер таможенной декларации, в случае если код ОКТМО (blLocationCode) в информационом блоке кассы начинается на 10, для остальных вариантов необязательно
    /// [15] Excise(BigDecimal) - сумма акциза по товарной позиции
    /// [16] CommodityAgentSign(ULONG) - признак агента по предмету расчёта
    /// [17] MeasureUnit(LPSTR) - единица измерения предмета расчета
    /// [18] VatForCommodity(BigDecimal) - сумма НДС по позиции, используется при работе в режиме расширенного расчета
    /// </summary>
    public class AddCommodityItemExtCalcRequest : CommodityItemRequest
    {
        public AddCommodityItemExtCalcRequest(byte[] buffer) : base(buffer) { }

        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, int paramCount = 0) :
            base(password, token, Afp.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.AddCommodityItemExtCalc(this);
        }

        public override bool IsStorno()
        {
            return false;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(AddCommodityItemExtCalcResponse);
        }
    }
}
