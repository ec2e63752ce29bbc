/*
 * Builds the control-tape print command from three integers stored as strings in slots 0 to 2, and
 * parses them back in the getters. GetResponse routes to IWnjiIO.FnPrintControlTape.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnPrintControlTapeRequest : Request
    {
        private const int ReportType = 0;
        private const int FirstDocNum= 1;
        private const int LastDocNum = 2;

        public FnPrintControlTapeRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The integer arguments are converted with ToString because Params holds strings.
        /// </summary>
        public FnPrintControlTapeRequest(string password, byte token, int reportType, int firstDocNum, int lastDocNum, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnPrintControlTape, paramCount + 3)
        {
            Params[ReportType] = reportType.ToString();
            Params[FirstDocNum] = firstDocNum.ToString();
            Params[LastDocNum] = lastDocNum.ToString();
        }

        /// <summary>
        /// Only a stored value of 1 gives Full; any other number, such as 0 or 2, gives Short.
        /// </summary>
        public Wnji.ReportType GetReportType()
        {
            return Convert.ToInt32(Params[ReportType]) == 1 ? Wnji.ReportType.Full : Wnji.ReportType.Short;
        }

        public int GetFirstDocNum()
        {
            return Convert.ToInt32(Params[FirstDocNum]);
        }

        public int GetLastDocNum()
        {
            return Convert.ToInt32(Params[LastDocNum]);
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnPrintControlTape(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnPrintControlTapeResponse);
        }
    }
}
