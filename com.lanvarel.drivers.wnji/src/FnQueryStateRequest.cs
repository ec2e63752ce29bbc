/*
 * Builds the FnQueryState command, which has no parameters of its own, routes it to
 * IWnjiIO.FnQueryState and expects FnQueryStateResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryStateRequest : Request
    {
        public FnQueryStateRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount is passed straight through, because no slot is fixed.
        /// </summary>
        public FnQueryStateRequest(string password, byte token, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnQueryState, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryState(this);
        }
    
        public override Type GetExpectedResponseType()
        {
            return typeof (FnQueryStateResponse);
        }
    }
}
