/*
 * Builds the FnQueryOfdState command, which has no parameters of its own, dispatches it to
 * IWnjiIO.FnQueryOfdState and expects FnQueryOfdStateResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryOfdStateRequest : Request
    {
        public FnQueryOfdStateRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount is forwarded as is, because there is no fixed slot.
        /// </summary>
        public FnQueryOfdStateRequest(string password, byte token, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnQueryOfdState, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryOfdState(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (FnQueryOfdStateResponse);
        }
    }
}
