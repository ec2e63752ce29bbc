/*
 * Carries a correction item request as three string slots: correction type, reason date and reason
 * number. The getters turn the stored strings back into typed values and return marker values
 * instead of throwing when a slot is empty. GetResponse routes the request to
 * IAfpIO.FnAddCorrectionItem.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnAddCorrectionItemRequest:Request
    {
        private const int CorrectionType = 0;
        private const int ReasonDate = 1;
        private const int ReasonNum = 2;

        public FnAddCorrectionItemRequest(byte[] buffer):base(buffer)
        {
        }

        public FnAddCorrectionItemRequest(string password, byte token, string correctionType, string reasonDate,string reasonNum,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnAddCorrectionItem, paramCount + 3)
        {
            Params[0] = correctionType;
            Params[1] = reasonDate;
            Params[2] = reasonNum;
        }

        public byte GetCorrectionType()
        {
            // An empty string maps to byte.MaxValue as a not-set marker. Any other text goes
            // through Convert.ToByte, so "300" or "x" throws.
            return Params[0] == string.Empty ? byte.MaxValue : Convert.ToByte(Params[0]);
        }

        /// <summary>
        /// Returns DateTime.MinValue both for an empty slot and for any exception from
        /// Afp.StrToDateTime, so callers get the same value for a missing date and an unparsable
        /// one.
        /// </summary>
        public DateTime GetReasonDate()
        {
            if (Params[1] == string.Empty)
            {
                return DateTime.MinValue;
            }

            try
            {
                return Afp.StrToDateTime(Params[1], "000000");
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        public string GetReasonNum()
        {
            return Params[2];
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnAddCorrectionItem(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnAddCorrectionItemResponse);
        }
    }
}
