/*
 * Sets the logger verbosity. The level is stored in slot 0 as decimal text and read back as a
 * byte.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class SetLoggerVerbosityRequest : Request
    {
        private const int LogLevel = 0x00;

        public SetLoggerVerbosityRequest(byte[] buffer) : base(buffer)
        {
        }

        public SetLoggerVerbosityRequest(string password, byte token, int loglevel, int paramCount = 0) : base(password, token, Afp.CmdCode.SetLoggerVerbosity, paramCount + 1)
        {
            Params[LogLevel] = loglevel.ToString();
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0 to 255, so a level of 300
        /// is stored as "300" but cannot be read back.
        /// </summary>
        public byte GetLogLevel()
        {
            return Convert.ToByte(Params[LogLevel]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.SetLoggerVerbosity(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(SetLoggerVerbosityResponse);
        }
    }
}
