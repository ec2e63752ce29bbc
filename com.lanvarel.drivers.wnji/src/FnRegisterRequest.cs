/*
 * Builds the register command on top of FnRegistrationRequest's four slots. It adds the
 * registration reason, report type, vending number, gambling, lottery and agent tags, cashier
 * name, excise tag and re-registration code in slots 4 to 12. Three constructors write seven,
 * eight or nine of these extra slots, and the getters parse them back, treating a null or empty
 * excise tag or code as 0. OnCheck adds vending-number and cashier-name checks after the base
 * ones, and GetResponse routes to IWnjiIO.FnRegister.
 */
using System;

using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
{
    public class FnRegisterRequest : FnRegistrationRequest
    {
        /// <summary>
        /// RegReason is slot 4 and ReportType is slot 5, while the constructors take reportType
        /// before regReason. The slot order follows these constants, not the argument order.
        /// </summary>
        private const int RegReason   = 4;
        private const int ReportType  = 5;
        private const int VendingNum  = 6;
        private const int GamblingTag = 7;
        private const int LotteryTag  = 8;
        private const int AgentTag    = 9;
        private const int CashierName = 10;
        private const int ExciseTag   = 11;
        private const int KktReRegCode= 12;

        public FnRegisterRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 7 covers slots 4 to 10, through CashierName; together with the base's four,
        /// that is 11 entries.
        /// </summary>
        public FnRegisterRequest(string password, byte token, string taxId, string regNum, string taxCode, string operatingMode, 
                                 string reportType, string regReason, string vendingNum, string gamblingTag, string lotteryTag,
                                 string agentTag, string cashierName, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnRegister, taxId, regNum, taxCode, operatingMode, paramCount + 7)
        {
            Params[RegReason]   = regReason;
            Params[ReportType]  = reportType;
            Params[VendingNum]  = vendingNum;
            Params[GamblingTag] = gamblingTag;
            Params[LotteryTag]  = lotteryTag;
            Params[AgentTag]    = agentTag;   
            Params[CashierName] = cashierName;
        }

        /// <summary>
        /// paramCount + 8 extends the slots to ExciseTag at index 11.
        /// </summary>
        public FnRegisterRequest(string password, byte token, string taxId, string regNum, string taxCode, string operatingMode,
                                 string reportType, string regReason, string vendingNum, string gamblingTag, string lotteryTag,
                                 string agentTag, string cashierName, string exciseTag, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnRegister, taxId, regNum, taxCode, operatingMode, paramCount + 8)
        {
            Params[RegReason]   = regReason;
            Params[ReportType]  = reportType;
            Params[VendingNum]  = vendingNum;
            Params[GamblingTag] = gamblingTag;
            Params[LotteryTag]  = lotteryTag;
            Params[AgentTag]    = agentTag;   
            Params[CashierName] = cashierName;
            Params[ExciseTag]   = exciseTag;
        }

        /// <summary>
        /// paramCount + 9 extends the slots to KktReRegCode at index 12, giving 13 entries with the
        /// base's four.
        /// </summary>
        public FnRegisterRequest(string password, byte token, string taxId, string regNum, string taxCode, string operatingMode,
                                 string reportType, string regReason, string vendingNum, string gamblingTag, string lotteryTag,
                                 string agentTag, string cashierName, string exciseTag, string kktReRegCode, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnRegister, taxId, regNum, taxCode, operatingMode, paramCount + 9)
        {
            Params[RegReason]    = regReason;
            Params[ReportType]   = reportType;
            Params[VendingNum]   = vendingNum;
            Params[GamblingTag]  = gamblingTag;
            Params[LotteryTag]   = lotteryTag;
            Params[AgentTag]     = agentTag;   
            Params[CashierName]  = cashierName;
            Params[ExciseTag]    = exciseTag;
            Params[KktReRegCode] = kktReRegCode;
        }

        /// <summary>
        /// Parses the report-type slot to int and casts it to fn7.ReportType before building the
        /// InitFiscalizationIn object.
        /// </summary>
        public com.lanvarel.fn7.dto.InitFiscalizationIn GetInitFiscalizationInDto()
        {
            return new com.lanvarel.fn7.dto.InitFiscalizationIn((fn7.ReportType) Convert.ToInt32(Params[ReportType]));
        }

        public byte GetRegReason()
        {
            return Convert.ToByte(Params[RegReason]);
        }

        public string GetVendingNum()
        {
            return Params[VendingNum];
        }
    
        public byte GetGamblingTag()
        {
            return Convert.ToByte(Params[GamblingTag]);
        }

        public byte GetLotteryTag()
        {
            return Convert.ToByte(Params[LotteryTag]);
        }

        public byte GetAgentTag()
        {
            return Convert.ToByte(Params[AgentTag]);
        }
    
        public string GetCashierName()
        {
            return Params[CashierName];
        }

        /// <summary>
        /// A null or empty excise value yields 0; otherwise Convert.ToByte parses it.
        /// </summary>
        public byte GetExciseTag()
        {
    		return Params[ExciseTag].IsNullOrEmpty() ? (byte) 0 : Convert.ToByte(Params[ExciseTag]);
        }

        /// <summary>
        /// Null or empty text yields 0, and Convert.ToUInt32 throws on negative or non-numeric
        /// text.
        /// </summary>
        public uint GetKktReRegCode()
        {
    		return Params[KktReRegCode].IsNullOrEmpty() ? (uint) 0 : Convert.ToUInt32(Params[KktReRegCode]);
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnRegister(this);  
        }

        /// <summary>
        /// After the base length checks, rejects a vending number longer than 20 characters or a
        /// null or empty cashier name with WrongFormatOrParam. For example, a 21-character vending
        /// number throws.
        /// </summary>
        public override void OnCheck(IWnjiIO parser)
        {
            base.OnCheck(parser);

            if (Params[VendingNum].Length > 20 || Params[CashierName].IsNullOrEmpty())
            {
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnRegisterResponse);
        }
    }
}
