/*
 * Builds the day-state query, which has no parameters of its own, routes it to
 * IWnjiIO.FnQueryDayState and expects FnQueryDayStateResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryDayStateRequest : Request
    {
        public FnQueryDayStateRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount passes through unchanged, since the command has no fixed parameters.
        /// </summary>
        public FnQueryDayStateRequest(string password, byte token, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnQueryDayState, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryDayState(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (FnQueryDayStateResponse);
        }
    }
}
