/*
 * Base for reports bounded by two dates, stored after the report type that ReportTypeRequest keeps
 * in slot 0.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class ReportByDatesRequest : ReportTypeRequest
    {
        /// <summary>
        /// Indexes start at 1 because slot 0 belongs to ReportTypeRequest.
        /// </summary>
        private const int FirstDate = 0x01;
        private const int LastDate = 0x02;

        protected ReportByDatesRequest(byte[] buffer) : base(buffer)
        {
        }

        protected ReportByDatesRequest(string password, byte token, Afp.CmdCode cmd, string type, string firstDate, string lastDate, int paramCount = 0)
            : base(password, token, cmd, type, paramCount + 2)
        {
            Params[FirstDate] = firstDate;
            Params[LastDate] = lastDate;
        }

        public DateTime GetFirstDate()
        {
            // The stored date text is passed to Afp.StrToDateTime together with the fixed string
            // "000000".
            return Afp.StrToDateTime(Params[FirstDate], "000000");
        }

        public DateTime GetLastDate()
        {
            return Afp.StrToDateTime(Params[LastDate], "000000");
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (Response);
        }
    }
}
