/*
 * Builds the fiscalize command on top of FnRegistrationRequest, which holds slots 0 to 3. This
 * class adds the vending number, the gambling, lottery and agent tags, the cashier name and an
 * optional excise tag in slots 4 to 9. The two constructors differ only in whether the excise slot
 * is written, and GetExciseTag handles both cases. OnCheck runs the base length checks before its
 * own, and GetResponse routes to IWnjiIO.FnFiscalize.
 */
using System;

using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
{
    public class FnFiscalizeRequest : FnRegistrationRequest
    {
        /// <summary>
        /// Indices continue after the four base slots, so they must stay in step with
        /// FnRegistrationRequest's constants.
        /// </summary>
        private const int VendingNum    = 4;
        private const int GamblingTag   = 5;
        private const int LotteryTag    = 6;
        private const int AgentTag      = 7;
        private const int CashierName   = 8;
        private const int ExciseTag     = 9;

        public FnFiscalizeRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Asks for paramCount + 5 extra slots, covering indices 4 to 8 and stopping short of
        /// ExciseTag at 9.
        /// </summary>
        public FnFiscalizeRequest(string password, byte token, string taxId, string regNum, string taxCode, string operatingMode,
                                  string vendingNum, string gamblingTag, string lotteryTag, string agentTag, string cashierName,
                                  int paramCount = 0) : base(password, token, Wnji.CmdCode.FnFiscalize, taxId, regNum, taxCode, operatingMode, paramCount + 5)
        {
            Params[VendingNum]  = vendingNum;
            Params[GamblingTag] = gamblingTag;
            Params[LotteryTag]  = lotteryTag;
            Params[AgentTag]    = agentTag;
            Params[CashierName] = cashierName;
        }

        /// <summary>
        /// Asks for six extra slots, so ExciseTag at index 9 is written as well.
        /// </summary>
        public FnFiscalizeRequest(string password, byte token, string taxId, string regNum, string taxCode, string operatingMode,
                                  string vendingNum, string gamblingTag, string lotteryTag, string agentTag, string cashierName,
                                  string exciseTag, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnFiscalize, taxId, regNum, taxCode, operatingMode, paramCount + 6)
        {
            Params[VendingNum]  = vendingNum;
            Params[GamblingTag] = gamblingTag;
            Params[LotteryTag]  = lotteryTag;
            Params[AgentTag]    = agentTag;
            Params[CashierName] = cashierName;
            Params[ExciseTag]   = exciseTag;
        }

        public string GetVendingNum()
        {
            return Params[VendingNum];
        }

        /// <summary>
        /// The tag getters parse with Convert.ToByte, which throws on non-numeric text or values
        /// outside 0 to 255.
        /// </summary>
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
        /// Returns 0 when the array is too short to reach index 9 or the slot is null or empty. For
        /// example, with 4 + 5 = 9 entries, Length 9 &lt;= 9 gives 0 without indexing.
        /// </summary>
        public byte GetExciseTag()
        {
    		return Params.Length <= ExciseTag || Params[ExciseTag].IsNullOrEmpty() ? (byte) 0 : Convert.ToByte(Params[ExciseTag]);
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnFiscalize(this);
        }

        /// <summary>
        /// After the base checks, a vending number longer than 20 characters or a missing cashier
        /// name is rejected with WrongFormatOrParam.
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
            return typeof(FnFiscalizeResponse);
        }
    }
}
