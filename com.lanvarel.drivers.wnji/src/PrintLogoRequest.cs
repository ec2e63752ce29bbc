/*
 * Request that carries only the header fields; GetResponse dispatches to the parser's PrintLogo
 * method and expects a PrintLogoResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PrintLogoRequest : Request
	{
		public PrintLogoRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PrintLogoRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintLogo, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PrintLogo(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PrintLogoResponse);
		}
	}
}
