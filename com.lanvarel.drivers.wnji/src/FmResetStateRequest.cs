/*
 * Builds the FmResetState command with one string parameter at index 0, dispatches it to
 * IWnjiIO.FmResetState and expects an FmResetStateResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FmResetStateRequest : Request
    {
        private const int Magic = 0;

        public FmResetStateRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Adds one to paramCount so that slot 0 holds the magic value.
        /// </summary>
        public FmResetStateRequest(string password, byte token, string magic, int paramCount = 0) : base(password, token, Wnji.CmdCode.FmResetState, paramCount + 1)
        {
            Params[Magic] = magic;
        }

        /// <summary>
        /// Reads index 0 directly, the same slot the Magic constant names.
        /// </summary>
        public string GetMagic()
        {
            return Params[0];
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FmResetState(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FmResetStateResponse);
        }
    }
}
