/*
 * Reply to SetLoggerVerbosity; the builder opens a success reply with paramCount null slots, zero
 * by default.
 */
namespace com.lanvarel.drivers.wnji
{
    public class SetLoggerVerbosityResponse : Response
    {
        public SetLoggerVerbosityResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public SetLoggerVerbosityResponse(byte token, int paramCount = 0)
            : base(token, Wnji.CmdCode.SetLoggerVerbosity, paramCount)
        {
        }
    }
}
