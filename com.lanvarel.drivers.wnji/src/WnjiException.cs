/*
 * Exception that carries a device error code, set at construction and read or replaced through
 * GetErrorCode and SetErrorCode.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class WnjiException : Exception
    {
        private Wnji.ErrorCode _errorCode;

        public Wnji.ErrorCode GetErrorCode()
        {
            return _errorCode;
        }

        public void SetErrorCode(Wnji.ErrorCode value)
        {
            _errorCode = value;
        }

        public WnjiException(Wnji.ErrorCode errorCode)
        {
            SetErrorCode(errorCode);
        }
    }
}
