/*
 * Carries per-item attributes for a commodity-item command as plain fields behind set/get pairs,
 * on top of the command code kept by RequestContext. Setters store values as given with no checks,
 * and getters return them unchanged, so validity is up to whoever fills the context. Until set,
 * strings read back as empty, the two ints as 0, the excise as BigDecimal.NULL and the commodity
 * code as null.
 */
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji.request.context
{
    public class CommodityItemContext : RequestContext
    {
        private int _itemCalcMethodSign;
        private int _itemCalcSubjectSign;
        private string _nomenclatureCode = string.Empty;
        /// <summary>
        /// This is the only field that starts as null, so callers of GetCommodityCode must handle
        /// null.
        /// </summary>
        private byte[] _commodityCode; //nullable
        private string _additionalAttr = string.Empty;
        private string _supplierTaxId = string.Empty;
        /// <summary>
        /// Starts at BigDecimal.NULL rather than a numeric value; GetExcise returns this until
        /// SetExcise is called.
        /// </summary>
        private BigDecimal _excise = BigDecimal.NULL;
        private string _originCode = string.Empty;

        private string _supplierName = string.Empty;
        private string _supplierTelNum = string.Empty;
        private string _customDeclNum = string.Empty;

        private string _transferOperatorTelNum = string.Empty;
        private string _payAgentOperation = string.Empty;
        private string _payAgentTelNum = string.Empty;
        private string _processingOperatorTelNum = string.Empty;

        private string _transferOperatorName = string.Empty;
        private string _transferOperatorAddr = string.Empty;
        private string _transferOperatorTaxId = string.Empty;
        /// <summary>
        /// The command code is passed only to the base; this class never reads it.
        /// </summary>
        public CommodityItemContext(Wnji.CmdCode cmdCode) : base(cmdCode)
        {
        }

        /// <summary>
        /// No range check is applied; any int is stored, and the same holds for
        /// SetItemCalcSubjectSign.
        /// </summary>
        public void SetItemCalcMethodSign(int itemCalcMethodSign)
        {
            _itemCalcMethodSign = itemCalcMethodSign;
        }

        public void SetItemCalcSubjectSign(int itemCalcSubjectSign)
        {
            _itemCalcSubjectSign = itemCalcSubjectSign;
        }

        /// <summary>
        /// Passing null replaces the empty-string default, so the getter can then return null. This
        /// holds for every string setter in this class.
        /// </summary>
        public void SetNomenclatureCode(string nomenclatureCode)
        {
            _nomenclatureCode = nomenclatureCode;
        }

        /// <summary>
        /// Keeps the caller's array reference, so later changes to that array show through
        /// GetCommodityCode. Passing null returns the field to its unset state.
        /// </summary>
        public void SetCommodityCode(byte[] commodityCode)
        {
            _commodityCode = commodityCode;
        }

        public void SetAdditionalAttr(string additionalAttr)
        {
            _additionalAttr = additionalAttr;
        }

        public void SetSupplierTaxId(string supplierTaxId)
        {
            _supplierTaxId = supplierTaxId;
        }

        public void SetExcise(BigDecimal excise)
        {
            _excise = excise;
        }

        public void SetOriginCode(string originCode)
        {
            _originCode = originCode;
        }

        public void SetSupplierName(string supplierName)
        {
            _supplierName = supplierName;
        }

        public void SetSupplierTelNum(string supplierTelNum)
        {
            _supplierTelNum = supplierTelNum;
        }

        /// <summary>
        /// Stores into _customDeclNum, which GetCustomDeclarationNum returns.
        /// </summary>
        public void SetCustomDeclarationNum(string customDeclNum)
        {
            _customDeclNum = customDeclNum;
        }

        public void SetTransferOperatorTelNum(string transferOperatorTelNum)
        {
            _transferOperatorTelNum = transferOperatorTelNum;
        }

        public void SetPayAgentOperation(string payAgentOperation)
        {
            _payAgentOperation = payAgentOperation;
        }

        public void SetPayAgentTelNum(string payAgentTelNum)
        {
            _payAgentTelNum = payAgentTelNum;
        }

        public void SetProcessingOperatorTelNum(string processingOperatorTelNum)
        {
            _processingOperatorTelNum = processingOperatorTelNum;
        }

        public void SetTransferOperatorName(string transferOperatorName)
        {
            _transferOperatorName = transferOperatorName;
        }

        public void SetTransferOperatorAddr(string transferOperatorAddr)
        {
            _transferOperatorAddr = transferOperatorAddr;
        }

        public void SetTransferOperatorTaxId(string transferOperatorTaxId)
        {
            _transferOperatorTaxId = transferOperatorTaxId;
        }

        public int GetItemCalcMethodSign()
        {
            return _itemCalcMethodSign;
        }

        public int GetItemCalcSubjectSign() 
        {
            return _itemCalcSubjectSign;
        }

        /// <summary>
        /// Spelled GetNomeclatureCode; it returns whatever SetNomenclatureCode stored.
        /// </summary>
        public string GetNomeclatureCode()
        {
            return _nomenclatureCode;
        }

        /// <summary>
        /// Returns null unless SetCommodityCode was given an array.
        /// </summary>
        public byte[] GetCommodityCode( )
        {
            return _commodityCode;
        }

        public string GetAdditionalAttr()
        {
            return _additionalAttr;
        }

        public string GetSupplierTaxId()
        {
            return _supplierTaxId;
        }

        /// <summary>
        /// Returns BigDecimal.NULL until SetExcise has been called.
        /// </summary>
        public BigDecimal GetExcise()
        {
            return _excise;
        }

        public string GetOriginCode()
        {
            return _originCode;
        }

        public string GetCustomDeclarationNum()
        {
            return _customDeclNum;
        }

        public string GetSupplierName()
        {
            return _supplierName;
        }

        public string GetSupplierTelNum()
        {
            return _supplierTelNum;
        }

        public string GetTransferOperatorTelNum()
        {
            return _transferOperatorTelNum;
        }

        public string GetPayAgentOperation()
        {
            return _payAgentOperation;
        }

        public string GetPayAgentTelNum()
        {
            return _payAgentTelNum;
        }

        public string GetProcessingOperatorTelNum()
        {
            return _processingOperatorTelNum;
        }

        public string GetTransferOperatorName()
        {
            return _transferOperatorName;
        }

        public string GetTransferOperatorAddr()
        {
            return _transferOperatorAddr;
        }

        public string GetTransferOperatorTaxId()
        {
            return _transferOperatorTaxId;
        }
    }
}
