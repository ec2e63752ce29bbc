/*
 * Abstract base for registration requests that keeps tax ID, registration number, tax code and
 * operating mode in slots 0 to 3. Typed getters read these slots back. OnCheck limits the two text
 * lengths. It names only the general Response as its expected type.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class FnRegistrationRequest : Request
    {
        private const int TaxId = 0;
        private const int RegNum = 1;
        private const int Tax = 2;
        private const int Mode = 3;

        protected FnRegistrationRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// Passes paramCount + 4 to the base so the four fixed values fill indexes 0 to 3 and any
        /// extra slots follow them.
        /// </summary>
        protected FnRegistrationRequest(String password, byte token, Afp.CmdCode cmd, String taxId, String regNum, String taxCode, String operatingMode, int paramCount = 0)
            : base(password, token, cmd, paramCount + 4)
        {
            Params[TaxId] = taxId;
            Params[RegNum] = regNum;
            Params[Tax] = taxCode;
            Params[Mode] = operatingMode;
        }

        public String GetTaxId()
        {
            return Params[TaxId];
        }

        public String GetRegNum()
        {
            return Params[RegNum];
        }

        public byte GetTaxCode()
        {
            return Convert.ToByte(Params[Tax]);
        }

        public byte GetMode()
        {
            return Convert.ToByte(Params[Mode]);
        }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);
            // This runs after the base checks. A 12-character tax ID passes, but a 13-character
            // one, or a registration number over 20 characters, throws WrongFormatOrParam.
            if ((Params[TaxId].Length > 12) || (Params[RegNum].Length > 20))
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
