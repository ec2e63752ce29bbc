/*
 * Abstract base for registration commands, holding the tax id, registration number, tax code and
 * operating mode in slots 0 to 3. Subclasses add their own slots from index 4 on, and call this
 * OnCheck before running their own checks.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public abstract class FnRegistrationRequest : Request
    {
        private const int TaxId = 0;
        private const int RegNum = 1;
        private const int Tax = 2;
        private const int Mode = 3;

        protected FnRegistrationRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 4 puts the four shared slots ahead of the subclass's extra ones.
        /// </summary>
        protected FnRegistrationRequest(string password, byte token, Wnji.CmdCode cmd, string taxId, string regNum, string taxCode,
            string operatingMode, int paramCount = 0) : base(password, token, cmd, paramCount + 4)
        {
            Params[TaxId] = taxId;
            Params[RegNum] = regNum;
            Params[Tax] = taxCode;
            Params[Mode] = operatingMode;
        }

        public string GetTaxId()
        {
            return Params[TaxId];
        }

        public string GetRegNum()
        {
            return Params[RegNum];
        }

        /// <summary>
        /// Both byte getters use Convert.ToByte, which throws on non-numeric text or values above
        /// 255.
        /// </summary>
        public byte GetTaxCode()
        {
            return Convert.ToByte(Params[Tax]);
        }

        public byte GetMode()
        {
            return Convert.ToByte(Params[Mode]);
        }

        /// <summary>
        /// Rejects a tax id longer than 12 characters or a registration number longer than 20 with
        /// WrongFormatOrParam; exactly 12 and 20 pass.
        /// </summary>
        public override void OnCheck(IWnjiIO parser)
        {
            base.OnCheck(parser);

            if (Params[TaxId].Length > 12 || Params[RegNum].Length > 20)
            {
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
