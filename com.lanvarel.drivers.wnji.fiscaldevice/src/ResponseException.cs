/*
 * Exception for a device error reply: its message is the localized text for the reply's error
 * code, and its StackTrace comes from the reply instead of the throw site.
 */
using System;
using com.lanvarel.drivers.wnji;

namespace com.lanvarel.drivers.wnji.fiscaldevice
{
    public class ResponseException : Exception
    {
        private readonly ErrorResponse _response;

        public ResponseException(ErrorResponse response) 
            : base(Utils.GetLocalizedErrorCode(response.GetErrorCode()))
        {
            _response = response;
        }


        public override string StackTrace
        {
            get
            {
                return _response.GetStackTrace();
            }
        }

        public ErrorResponse GetErrorResponse()
        {
            return _response;
        }
    }
}
