/*
 * Builds the FnResetState command, which has no parameters of its own, routes it to
 * IWnjiIO.FnResetState and expects FnResetStateResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnResetStateRequest : Request
    {
        public FnResetStateRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Unlike FmResetStateRequest, this request adds no fixed parameter.
        /// </summary>
        public FnResetStateRequest(string password, byte token, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnResetState, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnResetState(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnResetStateResponse);
        }
    }
}
