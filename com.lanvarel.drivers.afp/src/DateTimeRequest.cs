/*
 * Base for requests that carry a date in slot 0 and a time in slot 1. GetDateTime combines both
 * through Afp.StrToDateTime, and subclass fields start at slot 2.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class DateTimeRequest : Request
    {
        private const int Date = 0;
        private const int Time = 1;

        protected DateTimeRequest(byte[] buffer) : base(buffer) { }

        protected DateTimeRequest(string password, byte token, Afp.CmdCode cmd, string date, string time, int paramCount = 0) :
            base(password, token, cmd, paramCount + 2)
        {
            Params[Date] = date;
            Params[Time] = time;
        }

        public DateTime GetDateTime()
        {
            return Afp.StrToDateTime(Params[Date], Params[Time]);
        }
    }
}
