/*
 * Request that passes a device code to the DeviceCodeRequest base and adds a block number.
 * GetResponse dispatches to the parser's ReadDataDump method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class ReadDataDumpRequest : DeviceCodeRequest
	{
		/// <summary>
		/// The block number lives in slot 1, and the base is asked for one slot more than
		/// paramCount to hold it.
		/// </summary>
		private const int BlockNum = 1;

		public ReadDataDumpRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public ReadDataDumpRequest(string password, byte token, string deviceCode, string blockNum, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.ReadDataDump, deviceCode, paramCount + 1)
		{
			Params[BlockNum] = blockNum;
		}

		public int GetBlockNum()
		{
			return Convert.ToInt32(Params[BlockNum]);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.ReadDataDump(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(ReadDataDumpResponse);
		}
	}
}
