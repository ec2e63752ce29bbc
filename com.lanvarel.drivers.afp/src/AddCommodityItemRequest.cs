/*
 * Builds the request that registers a commodity item. It adds eleven string fields after the seven
 * shared ones and routes to the parser's AddCommodityItem handler.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class AddCommodityItemRequest : CommodityItemRequest
    {
        /// <summary>
        /// Slots 7 to 17 follow the base class's slots 0 to 6, so changing these numbers could
        /// overwrite shared fields.
        /// </summary>
        private const int NomenclatureCode = 7;
        private const int SupplierTaxId = 8;
        private const int CalcMethodSign = 9;
        private const int CalcSubjectSign = 10;
        private const int CalcSubjectAdditionalAttribute = 11;
        private const int OriginCode = 12;
        private const int CustomDeclarationNum = 13;
        private const int Excise = 14;
        private const int CommodityAgentSign = 15;
        private const int MeasureUnit = 16;
        private const int VatForCommodity = 17;

        public AddCommodityItemRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Passes paramCount + 11 on, and the base adds 7 more, so Request receives 18 when
        /// paramCount is 0, one for each index from 0 to 17.
        /// </summary>
        public AddCommodityItemRequest(string password, byte token, string name, string article, string count, string total, string taxNum, string num, String dptNum, string nomenclatureCode, string supplierTaxId,
            string calcMethodSign, string calcSubjectSign, string calcSubjectAdditionalAttribute, string originCode, string customDeclarationNum, string excise, string commodityAgentSign, string measureUnit, string vatForCommodity, int paramCount = 0) :
            base(password, token, Afp.CmdCode.AddCommodityItem, name, article, count, total, taxNum, num, dptNum, paramCount + 11)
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
        /// Hands itself to the parser's AddCommodityItem, so the handling is chosen by the
        /// request's type.
        /// </summary>
        public override Response GetResponse(IAfpIO parser)
        {
            return parser.AddCommodityItem(this);
        }

        /// <summary>
        /// Always false: this class never registers a storno.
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
