/*
 * Request that carries only the header fields; GetResponse dispatches to the parser's ReadDateTime
 * method and expects a ReadDateTimeResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class ReadDateTimeRequest : Request
	{
		public ReadDateTimeRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public ReadDateTimeRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.ReadDateTime, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.ReadDateTime(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(ReadDateTimeResponse);
		}
	}
}
