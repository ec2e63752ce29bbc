/*
 * Builds the fiscalization request on top of FnRegistrationRequest, which receives the tax id,
 * registration number, tax code and operating mode. This class stores its own fields from index 4
 * upward. Four constructors fill 5, 6, 7 or 12 of these slots, and all of them send
 * Afp.CmdCode.FnRegister. The getters parse slots on demand, and only the excise tag and FFD
 * version getters allow for shorter requests. OnCheck validates the vending number length and the
 * cashier name, and GetResponse routes the request to IAfpIO.FnFiscalize.
 */
using System;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.afp
{
    public class FnFiscalizeRequest:FnRegistrationRequest
    {
        /// <summary>
        /// The indices start at 4, and this class never writes the lower slots. The constructors
        /// and getters both depend on these positions.
        /// </summary>
        private const int indexVendingNum = 4;
        private const int indexGamblingTag = 5;
        private const int indexLotteryTag = 6;
        private const int indexAgentTag = 7;
        private const int indexCashierName = 8;
        private const int indexExciseTag = 9;
        private const int indexFfdVersion = 10;
        private const int indexLombardBusiness = 11;
        private const int indexInsuranceBusiness = 12;
        private const int indexTradeInMarkedCommodity = 13;
        private const int indexRegistrationReportAdditionalItem = 14;
        private const int indexRegistrationReportAdditionalData = 15;

        public FnFiscalizeRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Shortest form: the base receives paramCount + 5 for the five values stored at indices 4
        /// to 8. This constructor does not fill the excise tag or any later slot.
        /// </summary>
        public FnFiscalizeRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode, string vendingNum, string gamblingTag, string lotteryTag, string agentTag, 
            string cashierName,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnRegister, taxId, regNum, taxCode, operatingMode, paramCount + 5)
        {
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
        }

        public FnFiscalizeRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode, string vendingNum, string gamblingTag, string lotteryTag, string agentTag,
            string cashierName, string exciseTag,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnRegister, taxId, regNum, taxCode, operatingMode, paramCount + 6)
        {
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
            Params[indexExciseTag] = exciseTag;
        }

        public FnFiscalizeRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode, string vendingNum, string gamblingTag, string lotteryTag, string agentTag,
            string cashierName, string exciseTag, string ffdVersion,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnRegister, taxId, regNum, taxCode, operatingMode, paramCount + 7)
        {
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
            Params[indexExciseTag] = exciseTag;
            Params[indexFfdVersion] = ffdVersion;
        }

        /// <summary>
        /// Full form: twelve values at indices 4 to 15, so the base receives paramCount + 12.
        /// </summary>
        public FnFiscalizeRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode, string vendingNum, string gamblingTag, string lotteryTag, string agentTag,
            string cashierName, string exciseTag, string ffdVersion, string lombardBusiness, string insuranceBusiness, string tradeInMarkedCommodity,
            string registrationReportAdditionalItem, string registrationReportAdditionalData,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnRegister, taxId, regNum, taxCode, operatingMode,
                paramCount + 12)
        {
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
            Params[indexExciseTag] = exciseTag;
            Params[indexFfdVersion] = ffdVersion;
            Params[indexLombardBusiness] = lombardBusiness;
            Params[indexInsuranceBusiness] = insuranceBusiness;
            Params[indexTradeInMarkedCommodity] = tradeInMarkedCommodity;
            Params[indexRegistrationReportAdditionalItem] = registrationReportAdditionalItem;
            Params[indexRegistrationReportAdditionalData] = registrationReportAdditionalData;
        }

        public string GetVendingNum()
        {
            return Params[indexVendingNum];
        }

        public byte GetGamblingTag()
        {
            // There is no empty-slot handling, so an empty or non-numeric gambling tag throws from
            // Convert.ToByte.
            return Convert.ToByte(Params[indexGamblingTag]);
        }

        public byte GetLotteryTag()
        {
            return Convert.ToByte(Params[indexLotteryTag]);
        }

        public string GetCashierName()
        {
            return Params[indexCashierName];
        }

        public byte GetExciseTag()
        {
            // Returns 0 when index 9 is beyond Params or the slot is null or empty, so it can be
            // called on requests that carry no excise tag slot.
            return Params.Length <= indexExciseTag || Params[indexExciseTag].IsNullOrEmpty() ? (byte) 0 : Convert.ToByte(Params[indexExciseTag]);
        }

        public byte GetFfdVersion()
        {
            // Defaults to 2 both when index 10 is beyond Params and when the slot is null or
            // empty. For example, a Params array of length 10 has no index 10 and yields 2, while
            // "4" yields 4.
            return Params.Length <= indexFfdVersion || Params[indexFfdVersion].IsNullOrEmpty() ? (byte)2 : Convert.ToByte(Params[indexFfdVersion]);
        }

        public byte GetAgentTag()
        {
            return Convert.ToByte(Params[indexAgentTag]);
        }

        public byte GetLombardBusinessTag()
        {
            // There is no length guard, so this only works on a request whose Params reaches index
            // 11; on a shorter one the array access throws. The next two getters have the same
            // limit.
            return Convert.ToByte(Params[indexLombardBusiness]);
        }

        public byte GetInsuranceBusinessTag()
        {
            return Convert.ToByte(Params[indexInsuranceBusiness]);
        }

        public byte GetTradeInMarkCommodity()
        {
            return Convert.ToByte(Params[indexTradeInMarkedCommodity]);
        }

        public string GetRegistrationReportAdditionalItem()
        {
            return Params[indexRegistrationReportAdditionalItem];
        }

        public byte[] GetRegistrationReportAdditionalData()
        {
            // Decodes the hex text in slot 15 through Afp.HexStrToByteArray. Like the other
            // full-form getters, it needs Params to reach that index.
            return Afp.HexStrToByteArray(Params[indexRegistrationReportAdditionalData]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
           return parser.FnFiscalize(this);
        }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);

            // After the base checks, a vending number longer than 20 characters or a null or empty
            // cashier name is rejected with WrongFormatOrParam. A 21-character vending number
            // fails and a 20-character one passes.
            if (Params[indexVendingNum].Length > 20 || Params[indexCashierName].IsNullOrEmpty())
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnFiscalizeResponse);
        }
    }
}
