/*
 * Base for reports bounded by a first and a last day number, kept in slots 1 and 2 after the
 * report type in slot 0. Both are returned as plain integers.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class ReportByDaysRequest : ReportTypeRequest
    {
        private const int FirstDay = 0x01;
        private const int LastDay = 0x02;

        protected ReportByDaysRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// Asks ReportTypeRequest for two slots beyond paramCount, and that class adds the type
        /// slot on top.
        /// </summary>
        protected ReportByDaysRequest(string password, byte token, Afp.CmdCode cmd, string type, string firstDay, string lastDay, int paramCount = 0)
            : base(password, token, cmd, type, paramCount + 2)
        {
            Params[FirstDay] = firstDay;
            Params[LastDay] = lastDay;
        }

        public int GetFirstDay()
        {
            return Convert.ToInt32(Params[FirstDay]);
        }

        public int GetLastDay()
        {
            return Convert.ToInt32(Params[LastDay]);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (Response);
        }
    }
}
