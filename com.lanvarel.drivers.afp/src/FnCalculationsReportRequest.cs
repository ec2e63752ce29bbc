/*
 * Builds the FnCalculationsReport request either with no fixed parameters or with an optional
 * attribute and hex-encoded data in slots 0 and 1. The getters treat the option pair as present
 * only when Params holds at least two entries. GetResponse routes the request to
 * IAfpIO.FnCalculationsReport.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnCalculationsReportRequest:Request
    {
        private const int ParamsCount1_2 = 1;
        private const int OptAttribute = 0;
        private const int OptData = 1;

        public FnCalculationsReportRequest(byte[] buffer):base(buffer)
        {
        }

        public FnCalculationsReportRequest(string password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnCalculationsReport, paramCount)
        {
        }

        public FnCalculationsReportRequest(string password, byte token, string optAttribute, string optData, int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnCalculationsReport,
                paramCount + 2)
        {
            Params[OptAttribute] = optAttribute;
            Params[OptData] = optData;
        }

        public string GetOptAttribute()
        {
            // Slot 0 is ignored unless slot 1 also exists, so with a Params.Length of 1 this still
            // returns an empty string.
            return Params.Length <= 1 ? string.Empty : Params[OptAttribute];
        }

        public byte[] GetOptData()
        {
            // Decodes slot 1 from hex. With fewer than two entries it returns an empty array.
            return Params.Length <= 1 ? new byte[0] : Afp.HexStrToByteArray(Params[OptData]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnCalculationsReport(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnCalculationsReportResponse);
        }
    }
}
