/*
 * Document-opening request whose type, department number, user name and document number are passed
 * to the DocRequest base. GetResponse dispatches to the parser's OpenDoc method, and
 * OpenDocResponse is the expected reply.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class OpenDocRequest : DocRequest
	{
		public OpenDocRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public OpenDocRequest(string password, byte token, string docType, string dptNum, string userName, string docNum, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.OpenDoc, docType, dptNum, userName, docNum, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.OpenDoc(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(OpenDocResponse);
		}
	}
}
