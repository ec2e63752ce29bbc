/*
 * Builds and reads the extended-calculation commodity item command. CommodityItemRequest fills
 * slots 0–6, and this class adds optional slots 7–18 for the line total, marking and agent data,
 * excise, unit and VAT. Each constructor overload adds a fixed count of extra slots to paramCount
 * (1, 2, 3, 10, 11 or 12) before passing it up, and writes only the slots it accepts. Every getter
 * guards on Params.Length with a threshold at or above its own index, so a shorter message yields
 * an empty string, 0, ZERO or BigDecimal.NULL instead of an out-of-range read. GetResponse hands
 * the request to IWnjiIO.AddCommodityItemExtCalc.
 */
using System;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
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
        /// <summary>
        /// The line total takes slot 7, the first slot after the seven base fields, and the indices
        /// below follow the message struct in the summary.
        /// </summary>
        private const int TotalExtCalc = 7;
        private const int MaxCountParams1 = 7;
        private const int NomenclatureCode = 8;
        private const int SupplierTaxId = 9;
        private const int MaxCountParams2 = 9;
        private const int CalcMethodSign = 10;
        private const int CalcSubjectSign = 11;
        private const int CalcSubjectAdditionalAttribute = 12;
        private const int OriginCode = 13;
        private const int CustomDeclarationNum = 14;
        private const int Excise = 15;
        private const int CommodityAgentSign = 16;
        private const int MaxCountParams3 = 16;
        private const int MeasureUnit = 17;
        private const int MaxCountParams4 = 17;
        private const int VatForCommodity = 18;
        private const int MaxCountParams5 = 18;


        /// <summary>
        /// Rebuilds the request from a received byte buffer; the base classes do the parsing.
        /// </summary>
        public AddCommodityItemExtCalcRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Overload with no extra fields: only the seven base slots plus paramCount are requested,
        /// so every getter in this class falls back to its default unless paramCount adds room.
        /// </summary>
        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, int paramCount = 0) : 
            base(password, token, Wnji.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount)
        { }

        /// <summary>
        /// Adds one slot for the line total; with paramCount 0 the base receives 1 and passes 1 + 7
        /// = 8 on to Request.
        /// </summary>
        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string totalExtCalc, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount + 1)
        {
            Params[TotalExtCalc] = totalExtCalc;
        }

        /// <summary>
        /// Two extra slots, for the total in slot 7 and the nomenclature code in slot 8; the base
        /// passes 9 to Request when paramCount is 0.
        /// </summary>
        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string totalExtCalc, string nomeclatureCode, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount + 2)
        {
            Params[TotalExtCalc] = totalExtCalc;
            Params[NomenclatureCode] = nomeclatureCode;
        }

        /// <summary>
        /// Three extra slots, filling 7 through 9 with the total, nomenclature code and supplier
        /// tax id.
        /// </summary>
        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string totalExtCalc, string nomeclatureCode, string supplierTaxId, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount + 3)
        {
            Params[TotalExtCalc] = totalExtCalc;
            Params[NomenclatureCode] = nomeclatureCode;
            Params[SupplierTaxId] = supplierTaxId;
        }

        /// <summary>
        /// Jumps to 10 extra slots, filling 7 through 16; with paramCount 0 the count stops at 17,
        /// so GetMeasureUnit and GetVatForCommodity take their defaults.
        /// </summary>
        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string totalExtCalc, string nomenclatureCode, string supplierTaxId, 
            string calcMethodSign, string calcSubjectSign, string calcSubjectAdditionalAttribute, string originCode, string customDeclarationNum, string excise, string commodityAgentSign, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount + 10)
        {
            Params[TotalExtCalc] = totalExtCalc;
            Params[NomenclatureCode] = nomenclatureCode;
            Params[SupplierTaxId] = supplierTaxId;
            Params[CalcMethodSign] = calcMethodSign;
            Params[CalcSubjectSign] = calcSubjectSign;
            Params[CalcSubjectAdditionalAttribute] = calcSubjectAdditionalAttribute;
            Params[OriginCode] = originCode;
            Params[CustomDeclarationNum] = customDeclarationNum;
            Params[Excise] = excise;
            Params[CommodityAgentSign] = commodityAgentSign;
        }

        /// <summary>
        /// Eleven extra slots, which adds the measure unit in slot 17.
        /// </summary>
        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string totalExtCalc, string nomenclatureCode, string supplierTaxId,
            string calcMethodSign, string calcSubjectSign, string calcSubjectAdditionalAttribute, string originCode, string customDeclarationNum, string excise, string commodityAgentSign, string measureUnit, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount + 11)
        {
            Params[TotalExtCalc] = totalExtCalc;
            Params[NomenclatureCode] = nomenclatureCode;
            Params[SupplierTaxId] = supplierTaxId;
            Params[CalcMethodSign] = calcMethodSign;
            Params[CalcSubjectSign] = calcSubjectSign;
            Params[CalcSubjectAdditionalAttribute] = calcSubjectAdditionalAttribute;
            Params[OriginCode] = originCode;
            Params[CustomDeclarationNum] = customDeclarationNum;
            Params[Excise] = excise;
            Params[CommodityAgentSign] = commodityAgentSign;
            Params[MeasureUnit] = measureUnit;
        }

        /// <summary>
        /// Full form with 12 extra slots; VAT goes in slot 18, and 7 + 12 = 19 slots are requested
        /// when paramCount is 0.
        /// </summary>
        public AddCommodityItemExtCalcRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string totalExtCalc, string nomenclatureCode, string supplierTaxId,
            string calcMethodSign, string calcSubjectSign, string calcSubjectAdditionalAttribute, string originCode, string customDeclarationNum, string excise, string commodityAgentSign, string measureUnit, string vatForCommodity ,int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItemExtCalc, name, article, count, total, taxNum, num, dptNum, paramCount + 12)
        {
            Params[TotalExtCalc] = totalExtCalc;
            Params[NomenclatureCode] = nomenclatureCode;
            Params[SupplierTaxId] = supplierTaxId;
            Params[CalcMethodSign] = calcMethodSign;
            Params[CalcSubjectSign] = calcSubjectSign;
            Params[CalcSubjectAdditionalAttribute] = calcSubjectAdditionalAttribute;
            Params[OriginCode] = originCode;
            Params[CustomDeclarationNum] = customDeclarationNum;
            Params[Excise] = excise;
            Params[CommodityAgentSign] = commodityAgentSign;
            Params[MeasureUnit] = measureUnit;
            Params[VatForCommodity] = vatForCommodity;
        }

        /// <summary>
        /// Dispatches to the parser's AddCommodityItemExtCalc handler, which produces the response.
        /// </summary>
        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.AddCommodityItemExtCalc(this);
        }

        /// <summary>
        /// Registering an item is not a storno, so this type always answers false.
        /// </summary>
        public override bool IsStorno()
        {
            return false;
        }

        /// <summary>
        /// Parses slot 7 as BigDecimal, or returns BigDecimal.ZERO when the message has 7 slots or
        /// fewer or the slot is empty; for example "15000" gives 15000 and "" gives ZERO. The
        /// literal 7 is the same index as TotalExtCalc.
        /// </summary>
        public BigDecimal GetTotalExtCalc()
        {
            return (Params.Length > 7 && !Params[TotalExtCalc].IsNullOrEmpty()) ? new BigDecimal(Params[TotalExtCalc]) : BigDecimal.ZERO;
        }

        /// <summary>
        /// The guard is Length &gt; 8, so a message with exactly 9 slots, as built by the two-field
        /// overload, returns the value held in slot 8.
        /// </summary>
        public string GetNomenclatureCode()
        {
            return Params.Length > 8 ? Params[NomenclatureCode] : string.Empty;
        }

        /// <summary>
        /// Supplier tax id from slot 9, returned once the message has at least 10 slots, otherwise
        /// an empty string.
        /// </summary>
        public string GetSupplierTaxId()
        {
            return Params.Length > 9 ? Params[SupplierTaxId] : string.Empty;
        }

        /// <summary>
        /// Parses slot 10 only when the message reaches slot 16, so a message built by the
        /// three-field overload reports 0. An empty slot also gives 0, and a non-numeric string
        /// throws FormatException from Convert.ToInt32.
        /// </summary>
        public int  GetCalcMethodSign()
        {
            return (Params.Length > 16 && !(Params[CalcMethodSign].IsNullOrEmpty())) ? Convert.ToInt32(Params[CalcMethodSign]) : 0;
        }

        /// <summary>
        /// Same rule as GetCalcMethodSign, read from slot 11.
        /// </summary>
        public int GetCalcSubjectSign()
        {
           return (Params.Length > 16 && !(Params[CalcSubjectSign].IsNullOrEmpty())) ? Convert.ToInt32(Params[CalcSubjectSign]) : 0;
        }

        /// <summary>
        /// Returns slot 12 as stored, which is null if the caller passed null; returns an empty
        /// string below 17 slots.
        /// </summary>
        public string GetCalcSubjectAdditionalAttribute()
        {
            return Params.Length > 16 ? Params[CalcSubjectAdditionalAttribute] : string.Empty;
        }

        /// <summary>
        /// Returns slot 13 as stored, under the same 17-slot guard.
        /// </summary>
        public string GetOriginCode()
        {
            return Params.Length > 16 ? Params[OriginCode] : string.Empty;

        }

        /// <summary>
        /// The guard here is Length &gt; 14 rather than 16, so a 15-slot message already returns
        /// slot 14.
        /// </summary>
        public string GetCustomDeclarationNum()
        {
            return Params.Length > 14 ? Params[CustomDeclarationNum] : string.Empty;
        }

        /// <summary>
        /// Excise from slot 15 as BigDecimal; when absent or empty it returns BigDecimal.NULL, not
        /// the ZERO that GetTotalExtCalc uses.
        /// </summary>
        public BigDecimal GetExcise()
        {
            return (Params.Length > 16 && !(Params[Excise].IsNullOrEmpty())) ? new BigDecimal(Params[Excise]) : BigDecimal.NULL;
        }

        /// <summary>
        /// Agent sign from slot 16, or 0 when the message is shorter or the slot is empty.
        /// </summary>
        public int GetCommodityAgentSign()
        {
            return (Params.Length > 16 && !(Params[CommodityAgentSign].IsNullOrEmpty())) ? Convert.ToInt32(Params[CommodityAgentSign]) : 0;
        }

        /// <summary>
        /// Measure unit from slot 17, or an empty string below 18 slots.
        /// </summary>
        public string GetMeasureUnit()
        {
            return Params.Length > 17 ? Params[MeasureUnit] : string.Empty;
        }


        /// <summary>
        /// VAT from slot 18 as BigDecimal, or BigDecimal.NULL when the message has 18 slots or
        /// fewer or the slot is empty.
        /// </summary>
        public BigDecimal GetVatForCommodity()
        {
            return (Params.Length > 18 && !(Params[VatForCommodity].IsNullOrEmpty())) ? new BigDecimal(Params[VatForCommodity]) : BigDecimal.NULL;
        }

        /// <summary>
        /// Names AddCommodityItemExtCalcResponse as the type the reply must have.
        /// </summary>
        public override Type GetExpectedResponseType()
        {
            return typeof(AddCommodityItemExtCalcResponse);
        }
    }
}
