/*
 * Builds the re-registration request on top of FnRegistrationRequest, which receives the tax id,
 * registration number, tax code and operating mode. This class stores its own fields from index 4
 * upward. Four constructors fill 7, 8, 10 or 15 of these slots, and all of them send
 * Afp.CmdCode.FnReRegister. The getters parse slots on demand, and GetInitRegistrationInDto turns
 * the report type into an fn7 InitRegistrationIn value. OnCheck validates the vending number and
 * cashier name, and GetResponse routes the request to IAfpIO.FnRegister.
 */
using System;
using com.lanvarel.fn7;
using com.lanvarel.fn7.dto;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.afp
{
    public class FnRegisterRequest:FnRegistrationRequest
    {
        /// <summary>
        /// The indices start at 4, and this class never writes the lower slots. The regReason slot
        /// comes before reportType here, although the constructors take reportType first.
        /// </summary>
        private const int indexRegReason = 4;
        private const int indexReportType = 5;
        private const int indexVendingNum = 6;
        private const int indexGamblingTag = 7;
        private const int indexLotteryTag = 8;
        private const int indexAgentTag = 9;
        private const int indexCashierName = 10;
        private const int indexExciseTag = 11;
        private const int indexKktReRegCode = 12;
        private const int indexFfdVersion = 13;
        private const int indexLombardBusiness = 14;
        private const int indexInsuranceBusiness = 15;
        private const int indexTradeInMarkedCommodity = 16;
        private const int indexAdditionalItem = 17;
        private const int indexAdditionalData = 18;

        public FnRegisterRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Shortest form: seven values at indices 4 to 10, so the base receives paramCount + 7.
        /// This constructor does not fill the excise tag or any later slot.
        /// </summary>
        public FnRegisterRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode,string reportType,string regReason,string vendingNum, string gamblingTag, string lotteryTag, 
            string agentTag,
            string cashierName,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnReRegister, taxId, regNum, taxCode, operatingMode, paramCount + 7)
        {
            Params[indexRegReason] = regReason;
            Params[indexReportType] = reportType;
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
        }

        public FnRegisterRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode, string reportType, string regReason, string vendingNum, string gamblingTag,
            string lotteryTag,
            string agentTag, string cashierName, string exciseTag,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnReRegister, taxId, regNum, taxCode, operatingMode, paramCount + 8)
        {
            Params[indexRegReason] = regReason;
            Params[indexReportType] = reportType;
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
            Params[indexExciseTag] = exciseTag;
        }

        /// <summary>
        /// Adds the re-registration code and FFD version at indices 12 and 13, for ten values in
        /// all and a count of paramCount + 10.
        /// </summary>
        public FnRegisterRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode, string reportType, string regReason, string vendingNum, string gamblingTag,
            string lotteryTag,
            string agentTag, string cashierName, string exciseTag,
            string kktReRegCode, string ffdVersion,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnReRegister, taxId, regNum, taxCode, operatingMode, paramCount + 10)
        {
            Params[indexRegReason] = regReason;
            Params[indexReportType] = reportType;
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
            Params[indexExciseTag] = exciseTag;
            Params[indexKktReRegCode] = kktReRegCode;
            Params[indexFfdVersion] = ffdVersion;
        }

        /// <summary>
        /// Full form: fifteen values at indices 4 to 18, so the base receives paramCount + 15.
        /// </summary>
        public FnRegisterRequest(string password, byte token, string taxId, string regNum, string taxCode,
            string operatingMode, string reportType, string regReason, string vendingNum, string gamblingTag,
            string lotteryTag,
            string agentTag, string cashierName, string exciseTag,
            string kktReRegCode, string ffdVersion, string lombardBusiness, string insuranceBusiness, string tradeInMarkedCommodity, string additionalItem,
            string additionalData,
            int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnReRegister, taxId, regNum, taxCode, operatingMode, paramCount + 15)
        {
            Params[indexRegReason] = regReason;
            Params[indexReportType] = reportType;
            Params[indexVendingNum] = vendingNum;
            Params[indexGamblingTag] = gamblingTag;
            Params[indexLotteryTag] = lotteryTag;
            Params[indexAgentTag] = agentTag;
            Params[indexCashierName] = cashierName;
            Params[indexExciseTag] = exciseTag;
            Params[indexKktReRegCode] = kktReRegCode;
            Params[indexFfdVersion] = ffdVersion;
            Params[indexLombardBusiness] = lombardBusiness;
            Params[indexInsuranceBusiness] = insuranceBusiness;
            Params[indexTradeInMarkedCommodity] = tradeInMarkedCommodity;
            Params[indexAdditionalItem] = additionalItem;
            Params[indexAdditionalData] = additionalData;
        }

        public InitRegistrationIn GetInitRegistrationInDto()
        {
            // Parses slot 5 as a byte and casts it to the fn7 ReportType enum without a range
            // check, then wraps it in InitRegistrationIn. Empty or non-numeric text throws from
            // Convert.ToByte.
            return new InitRegistrationIn((ReportType) Convert.ToByte(Params[indexReportType]));
        }

        public byte GetRegReason()
        {
            return Convert.ToByte(Params[indexRegReason]);
        }

        public string GetVendingNum()
        {
            return Params[indexVendingNum];
        }

        public byte GetGamblingTag()
        {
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
            // Null or empty text reads as 0. Unlike the fiscalization request, there is no length
            // check here, so a request whose Params stops before index 11 throws on the array
            // access.
            return Params[indexExciseTag].IsNullOrEmpty() ? (byte) 0 : Convert.ToByte(Params[indexExciseTag]);
        }

        public uint GetKktReRegCode()
        {
            // Null or empty text reads as 0. Other text goes through Convert.ToUInt32, so negative
            // or non-numeric values throw.
            return Params[indexKktReRegCode].IsNullOrEmpty() ? (uint) 0 : Convert.ToUInt32(Params[indexKktReRegCode]);
        }

        public byte GetFfdVersion()
        {
            // There are three outcomes: no slot at index 13 gives 0, a null or empty slot gives 2,
            // and any other text is parsed, so "4" gives 4. A Params array of length 13 therefore
            // reads as 0, not the 2 that an empty slot would give.
            if (Params.Length <= indexFfdVersion)
            {
                return 0;
            }

            if (!Params[indexFfdVersion].IsNullOrEmpty())
                return Convert.ToByte(Params[indexFfdVersion]);

            return 2;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnRegister(this);
        }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);

            // After the base checks, a vending number over 20 characters or a null or empty
            // cashier name is rejected with WrongFormatOrParam. For example, a 21-character
            // vending number fails.
            if (Params[indexVendingNum].Length > 20 || Params[indexCashierName].IsNullOrEmpty())
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnRegisterResponse);
        }

        public byte GetAgentTag()
        {
            return Convert.ToByte(Params[indexAgentTag]);
        }

        public byte GetLombardBusiness()
        {
            // There is no length guard, so this only works on requests whose Params reaches index
            // 14; shorter ones throw on the array access. The neighbouring full-form getters have
            // the same limit.
            return Convert.ToByte(Params[indexLombardBusiness]);
        }

        public byte GetInsuranceBusiness()
        {
            return Convert.ToByte(Params[indexInsuranceBusiness]);
        }

        public byte GetTradeInMarkedCommodity()
        {
            return Convert.ToByte(Params[indexTradeInMarkedCommodity]);
        }

        public string GetAdditionalItem()
        {
            return Params[indexAdditionalItem];
        }
        public byte[] GetAdditionalData()
        {
            // Decodes the hex text in slot 18 through Afp.HexStrToByteArray, so Params must reach
            // index 18.
            return Afp.HexStrToByteArray(Params[indexAdditionalData]);
        }
    }
}
