/*
 * Request that passes a device code to the DeviceCodeRequest base and adds nothing else.
 * GetResponse dispatches to the parser's QueryDataDump method and expects a QueryDataDumpResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryDataDumpRequest : DeviceCodeRequest
	{
		public QueryDataDumpRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public QueryDataDumpRequest(string password, byte token, string deviceCode, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.QueryDataDump, deviceCode, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.QueryDataDump(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(QueryDataDumpResponse);
		}
	}
}
