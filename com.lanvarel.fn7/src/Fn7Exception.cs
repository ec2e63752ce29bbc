/*
 * Exception carrying a device ResponseCode and optional raw error bytes. The message is the code's
 * name, with extra text appended after a space when given.
 */
using System;

namespace com.lanvarel.fn7
{
	public class Fn7Exception : Exception
	{
		private readonly ResponseCode _errorCode;
		private readonly byte[] _errorData;

		public Fn7Exception(ResponseCode errorCode) : base(errorCode.ToString())
		{
			_errorCode = errorCode;
		}

		public Fn7Exception(ResponseCode errorCode, string additionalData) : base(errorCode + " " + additionalData)
		{
			_errorCode = errorCode;
		}

		public Fn7Exception(ResponseCode errorCode, byte[] errorData) : base(errorCode.ToString())
		{
			_errorCode = errorCode;
			_errorData = errorData;
		}

		public ResponseCode GetErrorCode()
		{
			return _errorCode;
		}

		public byte[] GetErrorData()
		{
			// Returns an empty array rather than null when no bytes were supplied.
			return _errorData ?? new byte[0];
		}
	}
}
