/*
 * Single-parameter request whose slot 0 holds a timeout, given as a uint and stored as its decimal
 * string. Dispatches to the parser's PingOfd method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PingOfdRequest : Request
	{
		private const int Timeout = 0;

		public PingOfdRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		public PingOfdRequest(string password, byte token, uint timeout, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PingOfd, paramCount + 1)
		{
			Params[Timeout] = timeout.ToString();
		}

		public int GetTimeOut()
		{
			// The value is read back as an int, so a stored timeout above int.MaxValue makes
			// Convert throw OverflowException.
			return Convert.ToInt32(Params[Timeout]);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PingOfd(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PingOfdResponse);
		}
	}
}
