namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Result of the test marking check in the OISM: eight text fields in slots 0 to 7.
    /// </summary>
    public class TestMarkOismResultResponse : Response
    {
        private const int CheckResult = 0;
        private const int ProcessingResultCodes = 1;
        private const int RequestDateTime = 2;
        private const int ProcessingMode = 3;
        private const int CodeType = 4;
        private const int OismResponse = 5;
        private const int CommodityId = 6;
        private const int QueryResult = 7;

        public TestMarkOismResultResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// fields are stored in slot order, so they must come in the order of the getters.
        /// </summary>
        public TestMarkOismResultResponse(byte token, string[] fields, int paramCount = 0)
            : base(token, Afp.CmdCode.TestMarkOismResult, paramCount + 8)
        {
            for (var i = 0; i < 8; i++)
            {
                Params[i] = fields[i];
            }
        }

        public string GetCheckResult()
        {
            return Params[CheckResult];
        }

        public string GetProcessingResultCodes()
        {
            return Params[ProcessingResultCodes];
        }

        public string GetRequestDateTime()
        {
            return Params[RequestDateTime];
        }

        public string GetProcessingMode()
        {
            return Params[ProcessingMode];
        }

        public string GetCodeType()
        {
            return Params[CodeType];
        }

        public string GetOismResponse()
        {
            return Params[OismResponse];
        }

        public string GetCommodityId()
        {
            return Params[CommodityId];
        }

        public string GetQueryResult()
        {
            return Params[QueryResult];
        }
    }
}
