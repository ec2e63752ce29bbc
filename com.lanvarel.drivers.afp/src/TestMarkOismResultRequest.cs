/*
 * Requests the OISM marking-check result. No fixed parameters are stored, and GetResponse passes
 * the request to the parser's TestMarkOismResult method, expecting TestMarkOismResultResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class TestMarkOismResultRequest : Request
    {
        public TestMarkOismResultRequest(byte[] buffer) : base(buffer)
        {
        }

        public TestMarkOismResultRequest(string password, byte token, int paramCount = 0) : base(password, token, Afp.CmdCode.TestMarkOismResult, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.TestMarkOismResult(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (TestMarkOismResultResponse);
        }
    }
}
