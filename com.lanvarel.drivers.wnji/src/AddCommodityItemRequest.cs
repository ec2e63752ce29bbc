/*
 * Builds and reads the plain commodity item command. Its optional fields are those of the extended
 * variant without the line total, so each sits one slot lower: the nomenclature code is at 7 and
 * VAT is at 17. The overloads add 1, 2, 9, 10 or 11 extra slots to paramCount before
 * CommodityItemRequest adds its seven. The getters guard on Params.Length and fall back to an
 * empty string, 0 or BigDecimal.NULL. GetResponse routes the request to IWnjiIO.AddCommodityItem.
 */
using System;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
{
    public class AddCommodityItemRequest : CommodityItemRequest
    {        
        /// <summary>
        /// Slot indices start at 7, right after the seven base fields, and match the ext-calc
        /// layout shifted down by one.
        /// </summary>
        private const int NomenclatureCode = 7;
        private const int SupplierTaxId = 8;
        private const int MaxCountParams1 = 8;
        private const int CalcMethodSign = 9;
        private const int CalcSubjectSign = 10;
        private const int CalcSubjectAdditionalAttribute = 11;
        private const int OriginCode = 12;
        private const int CustomDeclarationNum = 13;
        private const int Excise = 14;
        private const int CommodityAgentSign = 15;
        private const int MaxCountParams2 = 15;
        private const int MeasureUnit = 16;
        private const int MaxCountParams3 = 16;
        private const int VatForCommodity = 17;
        private const int MaxCountParams4 = 17;

        /// <summary>
        /// Rebuilds the request from a received byte buffer; the base classes do the parsing.
        /// </summary>
        public AddCommodityItemRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Only base slots are requested, so every getter here returns its default unless
        /// paramCount adds room.
        /// </summary>
        public AddCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItem, name, article, count, total, taxNum, num, dptNum, paramCount)
        { }


        /// <summary>
        /// One extra slot for the nomenclature code in slot 7; the base passes 1 + 7 = 8 to Request
        /// when paramCount is 0.
        /// </summary>
        public AddCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string nomenclatureCode, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItem, name, article, count, total, taxNum, num, dptNum, paramCount + 1)
        {
            Params[NomenclatureCode] = nomenclatureCode;
        }

        /// <summary>
        /// Two extra slots, which adds the supplier tax id in slot 8.
        /// </summary>
        public AddCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string nomenclatureCode, string supplierTaxId, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItem, name, article, count, total, taxNum, num, dptNum, paramCount + 2)
        {
            Params[NomenclatureCode] = nomenclatureCode;
            Params[SupplierTaxId] = supplierTaxId;
        }

        /// <summary>
        /// Nine extra slots, filling 7 through 15; measure unit and VAT are left unset.
        /// </summary>
        public AddCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string nomenclatureCode, string supplierTaxId,
            string calcMethodSign, string calcSubjectSign, string calcSubjectAdditionalAttribute, string originCode, string customDeclarationNum, string excise, string commodityAgentSign, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItem, name, article, count, total, taxNum, num, dptNum, paramCount + 9)
        {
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
        /// Ten extra slots, which adds the measure unit in slot 16.
        /// </summary>
        public AddCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string nomenclatureCode, string supplierTaxId,
            string calcMethodSign, string calcSubjectSign, string calcSubjectAdditionalAttribute, string originCode, string customDeclarationNum, string excise, string commodityAgentSign, string measureUnit, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItem, name, article, count, total, taxNum, num, dptNum, paramCount + 10)
        {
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
        /// Eleven extra slots, which adds VAT in slot 17; 18 slots are requested when paramCount is
        /// 0.
        /// </summary>
        public AddCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string nomenclatureCode, string supplierTaxId,
            string calcMethodSign, string calcSubjectSign, string calcSubjectAdditionalAttribute, string originCode, string customDeclarationNum, string excise, string commodityAgentSign, string measureUnit, string vatForCommodity ,int paramCount = 0) :
            base(password, token, Wnji.CmdCode.AddCommodityItem, name, article, count, total, taxNum, num, dptNum, paramCount + 11)
        {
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
        /// The guard is Length &gt; 7, so a message built with only the nomenclature code has 8
        /// slots and yields that code here.
        /// </summary>
        public string GetNomenclatureCode()
        {
            return Params.Length > 7 ? Params[NomenclatureCode] : string.Empty;
        }

        /// <summary>
        /// Supplier tax id from slot 8 when Length &gt; 8, otherwise an empty string.
        /// </summary>
        public string GetSupplierTaxId()
        {
            return Params.Length > 8 ? Params[SupplierTaxId] : string.Empty;
        }

        /// <summary>
        /// Parses slot 9 only when the message reaches slot 15, so a two-field message gives 0
        /// without reading slot 9. An empty slot gives 0, and a non-numeric string throws
        /// FormatException.
        /// </summary>
        public int GetCalcMethodSign()
        {
            return (Params.Length > 15 && !(Params[CalcMethodSign].IsNullOrEmpty())) ? Convert.ToInt32(Params[CalcMethodSign]) : 0;
        }

        /// <summary>
        /// Same rule as GetCalcMethodSign, read from slot 10.
        /// </summary>
        public int GetCalcSubjectSign()
        {
            return (Params.Length > 15 && !(Params[CalcSubjectSign].IsNullOrEmpty())) ? Convert.ToInt32(Params[CalcSubjectSign]) : 0;
        }

        /// <summary>
        /// Returns slot 11 as stored, under the 16-slot guard.
        /// </summary>
        public string GetCalcSubjectAdditionalAttribute()
        {
            return Params.Length > 15 ? Params[CalcSubjectAdditionalAttribute] : string.Empty;
        }

        /// <summary>
        /// Returns slot 12 as stored, under the same guard.
        /// </summary>
        public string GetOriginCode()
        {
            return Params.Length > 15 ? Params[OriginCode] : string.Empty;

        }

        /// <summary>
        /// Returns slot 13 as stored; the guard here is Length &gt; 15, not the &gt; 14 of the
        /// ext-calc variant.
        /// </summary>
        public string GetCustomDeclarationNum()
        {
            return Params.Length > 15 ? Params[CustomDeclarationNum] : string.Empty;
        }

        /// <summary>
        /// Excise from slot 14 as BigDecimal, or BigDecimal.NULL when the message is shorter or the
        /// slot is empty.
        /// </summary>
        public BigDecimal GetExcise()
        {
            return (Params.Length > 15 && !(Params[Excise].IsNullOrEmpty())) ? new BigDecimal(Params[Excise]) : BigDecimal.NULL;
        }

        /// <summary>
        /// Agent sign from slot 15, or 0 when the message is shorter or the slot is empty.
        /// </summary>
        public int GetCommodityAgentSign()
        {
            return (Params.Length > 15 && !(Params[CommodityAgentSign].IsNullOrEmpty())) ? Convert.ToInt32(Params[CommodityAgentSign]) : 0;
        }

        /// <summary>
        /// Measure unit from slot 16, or an empty string below 17 slots.
        /// </summary>
        public string GetMeasureUnit()
        {
            return Params.Length > 16 ? Params[MeasureUnit] : string.Empty;
        }


        /// <summary>
        /// VAT from slot 17, or BigDecimal.NULL when the message has 17 slots or fewer or the slot
        /// is empty.
        /// </summary>
        public BigDecimal GetVatForCommodity()
        {
            return (Params.Length > 17 && !(Params[VatForCommodity].IsNullOrEmpty())) ? new BigDecimal(Params[VatForCommodity]) : BigDecimal.NULL;
        }


        /// <summary>
        /// Routes the request to the parser's AddCommodityItem handler.
        /// </summary>
        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.AddCommodityItem(this);
        }

        /// <summary>
        /// Registering an item is not a storno, so this always answers false.
        /// </summary>
        public override bool IsStorno()
        {
            return false;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(AddCommodityItemResponse);
        }

    }
}
