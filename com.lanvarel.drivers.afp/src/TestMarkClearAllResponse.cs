namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reply to clearing the marking-check results, with no fields.
    /// </summary>
    public class TestMarkClearAllResponse : Response
    {
        public TestMarkClearAllResponse(byte[] buffer) : base(buffer)
        {
        }

        public TestMarkClearAllResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.TestMarkClearAll, paramCount)
        {
        }
    }
}
