/*
 * Error reply that names the failed command and an error code, and carries two text fields: a
 * message in slot 0 and a stack trace in slot 1. When it is built from an exception, the trace is
 * shortened to a fixed length, and the getters return an empty string when there are no
 * parameters.
 */
using System;
using Microsoft.SPOT;
using com.lanvarel.drivers.afp.response;

namespace com.lanvarel.drivers.afp
{
    public class ErrorResponse : Response
    {
        public const int MaxStackTraceLength = 380;

        private const int Message = 0;
        private const int StackTrace = 1;

        public ErrorResponse(byte[] buffer) : base(buffer)
        {
        }

        public ErrorResponse(byte token, Afp.CmdCode cmd, Afp.ErrorCode error) : base(token, cmd, error, 2)
        {
            // Without an exception, both slots are set to empty strings rather than left unset.
            Params[Message] = string.Empty;
            Params[StackTrace] = string.Empty;
        }


        public ErrorResponse(byte token, Afp.CmdCode cmd, Afp.ErrorCode error, Exception exception) : base(token, cmd, error, 2)
        {
            Params[Message] = exception.Message;
            Params[StackTrace] = exception.StackTrace;

            // A trace longer than 380 characters keeps only its first 380, followed by a newline
            // and three dots, so the stored text is at most 384 characters.
            if (Params[StackTrace].Length > MaxStackTraceLength)
                Params[StackTrace] = Params[1].Substring(0, MaxStackTraceLength) + "\n...";
        }


        public string GetMessage()
        {
            // If Params is null or empty, the getter returns an empty string instead of failing on
            // the index.
            if (Params == null)
                return string.Empty;

            if (Params.Length == 0)
                return string.Empty;

            return Params[Message];
        }


        public string GetStackTrace()
        {
            if (Params == null)
                return string.Empty;

            if (Params.Length == 0)
                return string.Empty;

            return Params[StackTrace];
        }
    }
}
