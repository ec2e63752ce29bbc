/*
 * Exception carrying an Afp.ErrorCode; the constructor sets it, and the getter and setter read or
 * replace it later.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class AfpException : Exception
    {
        private Afp.ErrorCode _errorCode;

        public Afp.ErrorCode GetErrorCode() { return _errorCode; }
        public void SetErrorCode(Afp.ErrorCode value) { _errorCode = value; }

        public AfpException(Afp.ErrorCode errorCode)
        {
            SetErrorCode(errorCode);
        }
    }
}
