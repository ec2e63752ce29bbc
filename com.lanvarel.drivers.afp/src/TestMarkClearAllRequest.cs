/*
 * Clears all test-marking results. The request carries no fixed parameters, and GetResponse hands
 * it to the parser's TestMarkClearAll method, expecting TestMarkClearAllResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class TestMarkClearAllRequest : Request
    {
        public TestMarkClearAllRequest(byte[] buffer) : base(buffer)
        {
        }

        public TestMarkClearAllRequest(string password, byte token, int paramCount = 0) : base(password, token, Afp.CmdCode.TestMarkClearAll, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.TestMarkClearAll(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (TestMarkClearAllResponse);
        }

    }
}
