/*
 * Exception that carries a device error response, with the localized text for the response's error
 * code as its message.
 */
using System;

namespace com.lanvarel.drivers.afp.fiscaldevice
{
    public class ResponseException : Exception
    {
        private readonly ErrorResponse _response;


        public ResponseException(ErrorResponse response) : base(Utils.GetLocalizedErrorCode(response.GetErrorCode()))
        {
            _response = response;
        }


        /// <summary>
        /// Replaces the runtime trace with the response's own message and trace, joined by CRLF.
        /// </summary>
        public override string StackTrace
        {
            get { return _response.GetMessage() + "\r\n" + _response.GetStackTrace(); }
        }


        public ErrorResponse GetErrorResponse()
        {
            return
                _response;
        }
    }
}
