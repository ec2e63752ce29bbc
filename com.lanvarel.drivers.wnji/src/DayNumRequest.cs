/*
 * Serves as the base for commands keyed by a day number, which is kept as a string in slot 0 and
 * parsed to int when read.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public abstract class DayNumRequest : Request
    {
        private const int DayNum = 0;

        protected DayNumRequest(byte[] buffer) : base(buffer) { }

        protected DayNumRequest(string password, byte token, Wnji.CmdCode cmd, string dayNum, int paramCount = 0) :
            base(password, token, cmd, paramCount + 1) 
        {
            Params[DayNum] = dayNum;
        }
                
        /// <summary>
        /// Calls Convert.ToInt32 on every call, so a non-numeric slot throws FormatException.
        /// </summary>
        public int GetDayNum()
        {
            return Convert.ToInt32(Params[DayNum]);
        }
        
        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
