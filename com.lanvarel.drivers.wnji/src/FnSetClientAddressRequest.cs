/*
 * Builds the client-address command with the address string in slot 0, checks its length in
 * OnCheck and routes to IWnjiIO.FnSetClientAddress.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnSetClientAddressRequest : Request
    {
        /// <summary>
        /// Inclusive upper bound on the address length that OnCheck accepts.
        /// </summary>
        private const int MaxAddressLength = 64;
        private const int Address = 0;

        public FnSetClientAddressRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnSetClientAddressRequest(string password, byte token, string address, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnClientAddress, paramCount + 1)
        {
            Params[Address] = address;
        }

        public string GetClientAddress()
        {
            return Params[Address];
        }

        /// <summary>
        /// Runs the base checks, then throws WrongFormatOrParam for an address longer than 64
        /// characters: 64 passes and 65 fails.
        /// </summary>
        public override void OnCheck(IWnjiIO parser)
        {
    		base.OnCheck(parser);

    		if (Params[Address].Length > MaxAddressLength)
    		{
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
    		}
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnSetClientAddress(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetClientAddressResponse);
        }
    }
}
