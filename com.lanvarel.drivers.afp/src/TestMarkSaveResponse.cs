namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reply to saving the marking-check rules; slot 0 holds the state code.
    /// </summary>
    public class TestMarkSaveResponse : Response
    {
        private const int CheckResult = 0;

        public TestMarkSaveResponse(byte[] buffer) : base(buffer)
        {
        }

        public TestMarkSaveResponse(byte token, string checkResult, int paramCount = 0)
            : base(token, Afp.CmdCode.TestMarkSave, paramCount + 1)
        {
            Params[CheckResult] = checkResult;
        }

        public string GetCheckResult()
        {
            return Params[CheckResult];
        }
    }
}
