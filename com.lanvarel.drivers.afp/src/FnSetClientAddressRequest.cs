/*
 * Holds one client address in slot 0. OnCheck checks the address length, and GetResponse
 * dispatches to the parser's FnSetClientAddress method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnSetClientAddressRequest : Request
    {
        /// <summary>
        /// Upper limit on the address length in characters, enforced by OnCheck.
        /// </summary>
        private const int MaxAddressLength = 64;
        private const int Address = 0;

        public FnSetClientAddressRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public FnSetClientAddressRequest(String password, byte token, String address, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnClientAddress, paramCount + 1)
        {
            Params[Address] = address;
        }

        public String GetClientAddress()
        {
            return Params[Address];
        }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);
            // This runs after the base checks. A 64-character address passes; a 65-character one
            // throws WrongFormatOrParam.
            if (Params[Address].Length > MaxAddressLength)
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnSetClientAddress(this);
        }
        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetClientAddressResponse);
        }
    }
}
