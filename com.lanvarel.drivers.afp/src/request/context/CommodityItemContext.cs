/*
 * Holds the optional attributes of one commodity item as pairs of setters and getters over private
 * fields, tagged with the command code given to the constructor. Nothing is validated or copied:
 * each setter keeps the reference it is given, so the caller's byte array and hashtables stay
 * shared with the context. Unless a setter runs, getters return the starting values: empty
 * strings, BigDecimal.NULL for the excise, 0 for the ints and the agent tag, and null for the
 * commodity code and both hashtables.
 */
using System;
using System.Collections;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp.request.context
{
    /// <summary>
    /// Tag stays null, because the only constructor chains through RequestContext(cmdCode), which
    /// passes null.
    /// </summary>
    public class CommodityItemContext : RequestContext
    {
        /// <summary>
        /// Both signs default to 0 until their setters run; no range is enforced on either.
        /// </summary>
        private int _itemCalcMethodSign;
        private int _itemCalcSubjectSign;
        /// <summary>
        /// Null until SetCommodityCode runs, unlike the string fields, which start empty.
        /// </summary>
        private byte[] _commodityCode;
        private String _nomenclatureCode = String.Empty;
        private String _additionalAttr = string.Empty;
        private String _supplierTaxId = string.Empty;
        /// <summary>
        /// Starts as BigDecimal.NULL rather than a null reference.
        /// </summary>
        private BigDecimal _excise = BigDecimal.NULL;
        private String _originCode = string.Empty;
        private String _customDeclNum = string.Empty;
        private String _supplierName = string.Empty;
        private String _supplierTelNum = string.Empty;
        /// <summary>
        /// Both hashtables start null and are stored by reference, so later changes the caller
        /// makes to them show through the getters.
        /// </summary>
        private Hashtable _branchItemProperty = null;
        private Hashtable _parsedCommodityCode = null;
        private String _transferOperatorTelNum = string.Empty;
        private String _payAgentOperation = string.Empty;
        private String _payAgentTelNum = string.Empty;
        private String _processingOperatorTelNum = string.Empty;
        private String _transferOperatorName = string.Empty;
        private String _transferOperatorAddr = string.Empty;
        private String _transferOperatorTaxId = string.Empty;
        private String _countMeasure = string.Empty;
        private byte _agentTag = 0;

        public CommodityItemContext(Afp.CmdCode cmdCode) : base(cmdCode)
        {
        }

        public void SetItemCalcMethodSign(int itemCalcMethodSign)
        {
            _itemCalcMethodSign = itemCalcMethodSign;
        }

        public void SetItemCalcSubjectSign(int itemCalcSubjectSign)
        {
            _itemCalcSubjectSign = itemCalcSubjectSign;
        }

        public void SetNomenclatureCode(String nomenclatureCode)
        {
            _nomenclatureCode = nomenclatureCode;
        }

        /// <summary>
        /// Keeps the caller's array itself; changing that array afterwards changes what
        /// GetCommodityCode returns.
        /// </summary>
        public void SetCommodityCode(byte[] commodityCode)
        {
            _commodityCode = commodityCode;
        }

        public void SetAdditionalAttr(String additionalAttr)
        {
            _additionalAttr = additionalAttr;
        }

        public void SetSupplierTaxId(String supplierTaxId)
        {
            _supplierTaxId = supplierTaxId;
        }

        public void SetExcise(BigDecimal excise)
        {
            _excise = excise;
        }

        public void SetOriginCode(String originCode)
        {
            _originCode = originCode;
        }

        public void SetSupplierName(String supplierName)
        {
            _supplierName = supplierName;
        }

        public void SetSupplierTelNum(string supplierTelNum)
        {
            _supplierTelNum = supplierTelNum;
        }

        public void SetCustomDeclarationNum(String customDeclNum)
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

        public void SetBranchItemProperty(Hashtable branchItemProperty)
        {
            _branchItemProperty = branchItemProperty;
        }

        public void SetParsedCommodityCode(Hashtable parsedCommodityCode)
        {
            _parsedCommodityCode = parsedCommodityCode;
        }

        public void SetCountMeasure(String countMeasure)
        {
            _countMeasure = countMeasure;
        }

        public void SetAgentTag(byte agentTag)
        {
            _agentTag = agentTag;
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
        /// Reads _nomenclatureCode, the value stored by SetNomenclatureCode; callers must use this
        /// exact method name.
        /// </summary>
        public String GetNomeclatureCode()
        {
            return _nomenclatureCode;
        }

        /// <summary>
        /// Null until set, so callers must check before reading Length.
        /// </summary>
        public byte[] GetCommodityCode()
        {
            return _commodityCode;
        }

        public String GetAdditionalAttr()
        {
            return _additionalAttr;
        }

        public String GetSupplierTaxId()
        {
            return _supplierTaxId;
        }

        /// <summary>
        /// Returns BigDecimal.NULL unless SetExcise has run.
        /// </summary>
        public BigDecimal GetExcise()
        {
            return _excise;
        }

        public String GetOriginCode()
        {
            return _originCode;
        }

        /// <summary>
        /// Pairs with SetCustomDeclarationNum; the field behind both is _customDeclNum.
        /// </summary>
        public String GetCustomDeclarationNum()
        {
            return _customDeclNum;
        }

        public String GetSupplierName()
        {
            return _supplierName;
        }

        public String GetSupplierTelNum()
        {
            return _supplierTelNum;
        }

        public String GetTransferOperatorTelNum()
        {
            return _transferOperatorTelNum;
        }

        public String GetPayAgentOperation()
        {
            return _payAgentOperation;
        }

        public String GetPayAgentTelNum()
        {
            return _payAgentTelNum;
        }

        public String GetProcessingOperatorTelNum()
        {
            return _processingOperatorTelNum;
        }

        public String GetTransferOperatorName()
        {
            return _transferOperatorName;
        }

        public String GetTransferOperatorAddr()
        {
            return _transferOperatorAddr;
        }

        public String GetTransferOperatorTaxId()
        {
            return _transferOperatorTaxId;
        }

        /// <summary>
        /// Returns the same Hashtable instance passed to the setter, or null if none was.
        /// </summary>
        public Hashtable GetBranchItemProperty()
        {
            return _branchItemProperty;
        }

        public Hashtable GetParsedCommodityCode()
        {
            return _parsedCommodityCode;
        }

        public String GetCountMeasure()
        {
            return _countMeasure;
        }

        public byte GetAgentTag()
        {
            return _agentTag;
        }
    }
}
