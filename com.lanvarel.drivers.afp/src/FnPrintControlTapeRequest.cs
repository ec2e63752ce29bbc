/*
 * Builds the control tape print request from a report type and a first and last document number,
 * stored as decimal strings in slots 0 to 2. The getters parse them back, and GetResponse routes
 * the request to IAfpIO.FnPrintControlTape.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Печать контрольной ленты
    /// </summary>
    public class FnPrintControlTapeRequest:Request
    {
        private const int ReportType = 0;
        private const int FirstDocNum = 1;
        private const int LastDocNum = 2;

        public FnPrintControlTapeRequest(byte[] buffer):base(buffer)
        {
        }

        public FnPrintControlTapeRequest(string password, byte token,int reportType,int firstDocNum,int lastDocNum,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnPrintControlTape, paramCount + 3)
        {
            // The integers are stored with ToString so the getters can read them back with
            // Convert.ToInt32. A request built from a buffer reads whatever text that buffer
            // supplied, and non-numeric text throws in the getters.
            Params[ReportType] = reportType.ToString();
            Params[FirstDocNum] = firstDocNum.ToString();
            Params[LastDocNum] = lastDocNum.ToString();
        }

        public Afp.ReportType GetReportType()
        {
            // Only a value equal to Afp.ReportType.Full maps to Full. Any other number, including
            // an unknown one, maps to Short.
            return Convert.ToInt32(Params[ReportType]) == (int) Afp.ReportType.Full
                ? Afp.ReportType.Full
                : Afp.ReportType.Short;
        }

        public int GetFirstDocNum()
        {
            return Convert.ToInt32(Params[FirstDocNum]);
        }

        public int GetLastDocNum()
        {
            return Convert.ToInt32(Params[LastDocNum]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnPrintControlTape(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnPrintControlTapeResponse);
        }
    }
}
