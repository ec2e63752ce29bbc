/*
 * Day-opening request built on DayReportRequest with a user name. It can carry an optional
 * attribute and hex-encoded data in slots 1 and 2. Both getters check the parameter count first,
 * so a request built with the short constructor returns empty values and does not index past its
 * slots.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class OpenDayRequest : DayReportRequest
    {
        /// <summary>
        /// Number of optional parameters the extended constructor adds; both getters also compare
        /// Params.Length against this value.
        /// </summary>
        private const int ParamsCount1_2 = 2;
        private const int OptAttribute = 1;
        private const int OptData = 2;

        public OpenDayRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public OpenDayRequest(String password, byte token, String userName, int paramCount = 0)
            : base(password, token, Afp.CmdCode.OpenDay, userName, paramCount)
        { }

        public OpenDayRequest(String password, byte token, String userName, String optAttribute, String optData, int paramCount = 0)
            : base(password, token, Afp.CmdCode.OpenDay, userName, paramCount + ParamsCount1_2)
        {
            Params[OptAttribute] = optAttribute;
            Params[OptData] = optData;
        }

        public String GetOptAttribute()
        {
            // Slot 1 is read only when Params has more than two entries; otherwise an empty string
            // means there is no attribute.
            if (Params.Length <= ParamsCount1_2)
            {
                return String.Empty;
            }
            return Params[OptAttribute];
        }


        public byte[] GetOptData()
        {
            if (Params.Length <= ParamsCount1_2)
            {
                return new byte[0];
            }
            // The stored text goes through Afp.HexStrToByteArray, so slot 2 should hold hex
            // digits; a short request yields an empty array.
            return Afp.HexStrToByteArray(Params[OptData]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.OpenDay(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(OpenDayResponse);
        }
    }
}
