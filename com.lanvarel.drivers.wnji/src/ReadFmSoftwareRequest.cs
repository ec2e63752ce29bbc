/*
 * Fiscal-memory read whose operation type is stored in the parameter-type slot of
 * ReadFmDataRequest. Only the inherited count limit is checked, and GetResponse dispatches to the
 * parser's ReadFmSoftware method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class ReadFmSoftwareRequest : ReadFmDataRequest
	{
		public ReadFmSoftwareRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public ReadFmSoftwareRequest(string password, byte token, string operationType, string startAddress, string dataCount, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.ReadFmSoftware, operationType, startAddress, dataCount, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.ReadFmSoftware(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(ReadFmSoftwareResponse);
		}
	}
}
