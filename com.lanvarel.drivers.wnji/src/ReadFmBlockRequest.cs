/*
 * Reads a block of fiscal-memory data through the ReadFmDataRequest layout. OnCheck adds a
 * data-type limit of 1–5 on top of the inherited count check, and GetResponse dispatches to the
 * parser's ReadFmBlock method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class ReadFmBlockRequest : ReadFmDataRequest
	{
		private const int MinDataType = 1;
		private const int MaxDataType = 5;

		public ReadFmBlockRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		public ReadFmBlockRequest(string password, byte token, string dataType, string startAddress, string dataCount, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.ReadFmBlock, dataType, startAddress, dataCount, paramCount)
		{
		}

		public override void OnCheck(IWnjiIO parser)
		{
			// The base check runs first, so a data count outside 1–64 is reported before a data
			// type outside 1–5; both throw WrongFormatOrParam.
			base.OnCheck(parser);

			var dataType = GetParamType();

			if (dataType < MinDataType || dataType > MaxDataType)
				throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.ReadFmBlock(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(ReadFmBlockResponse);
		}
	}
}
