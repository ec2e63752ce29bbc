/*
 * Carries only the header fields. The buffer constructor rebuilds the request from received bytes
 * through the Request base, and GetResponse dispatches to the parser's OpenDrawer method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	/// <summary>
	/// Команда 
	/// открытия денежного ящика. 
	/// </summary>
	public class OpenDrawerRequest : Request
	{
		public OpenDrawerRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public OpenDrawerRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.OpenDrawer, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.OpenDrawer(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(OpenDrawerResponse);
		}
	}
}
