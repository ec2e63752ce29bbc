namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Result of the marking-code check in the FN: slot 0 the check result, slot 1 the reason.
    /// </summary>
    public class TestMarkFnResponse : Response
    {
        private const int CheckResult = 0;
        private const int Reason = 1;

        public TestMarkFnResponse(byte[] buffer) : base(buffer)
        {
        }

        public TestMarkFnResponse(byte token, string checkResult, string reason, int paramCount = 0)
            : base(token, Afp.CmdCode.TestMarkFn, paramCount + 2)
        {
            Params[CheckResult] = checkResult;
            Params[Reason] = reason;
        }

        public string GetCheckResult()
        {
            return Params[CheckResult];
        }

        public string GetReason()
        {
            return Params[Reason];
        }
    }
}
