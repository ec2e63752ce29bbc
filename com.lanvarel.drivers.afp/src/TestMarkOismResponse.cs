namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reply to the marking check request to the OISM, with no fields.
    /// </summary>
    public class TestMarkOismResponse : Response
    {
        public TestMarkOismResponse(byte[] buffer) : base(buffer)
        {
        }

        public TestMarkOismResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.TestMarkOism, paramCount)
        {
        }
    }
}
