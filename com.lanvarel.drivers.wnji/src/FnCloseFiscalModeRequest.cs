/*
 * Builds the FnCloseFiscalMode command, which has no parameters of its own, routes it to
 * IWnjiIO.FnCloseFiscalMode and expects FnCloseFiscalModeResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnCloseFiscalModeRequest : Request
    {
        public FnCloseFiscalModeRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnCloseFiscalModeRequest(string password, byte token, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnCloseFiscalMode, paramCount)
        {
        }

        /// <summary>
        /// The body is empty and base.OnCheck is not called, so this command gets none of the base
        /// checks.
        /// </summary>
        public override void OnCheck(IWnjiIO parser)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnCloseFiscalMode(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (FnCloseFiscalModeResponse);
        }
    }
}
