/*
 * Request for a Z report that can carry an optional attribute in slot 1 and hex-encoded optional
 * data in slot 2. GetResponse hands the request to the IAfpIO handler's ZReport method, and the
 * expected reply type is ZReportResponse.
 */
using System;
using com.lanvarel.drivers.afp.response;

namespace com.lanvarel.drivers.afp
{
    public class ZReportRequest : DayReportRequest
    {
        private const int ParamsCount1_2 = 2;

        private const int OptAttribute = 1;
        private const int OptData = 2;

        public ZReportRequest(byte[] buffer) : base(buffer)
        {
        }

        public ZReportRequest(string password, byte token, string userName, int paramCount = 0) :
            base(password, token, Afp.CmdCode.PrintZReport, userName, paramCount)
        {
        }

        /// <summary>
        /// Adds two slots to paramCount for the optional attribute and data pair.
        /// </summary>
        public ZReportRequest(string password, byte token, string userName, string optAttribute, string optData, int paramCount = 0) :
            base(password, token, Afp.CmdCode.PrintZReport, userName, paramCount + ParamsCount1_2)
        {
            Params[OptAttribute] = optAttribute;
            Params[OptData] = optData;
        }


        public string GetOptAttribute()
        {
            // When there are two or fewer slots, the optional values count as absent: this returns
            // an empty string, and GetOptData returns an empty array.
            if (Params.Length <= ParamsCount1_2)
            {
                return string.Empty;
            }
            return Params[OptAttribute];
        }


        public byte[] GetOptData()
        {
            if (Params.Length <= ParamsCount1_2)
            {
                return new byte[0];
            }
            // The slot text is parsed as hex into bytes by Afp.HexStrToByteArray.
            return Afp.HexStrToByteArray(Params[OptData]);
        }


        public override Response GetResponse(IAfpIO parser)
        {
            return parser.ZReport(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (ZReportResponse);
        }
    }
}
