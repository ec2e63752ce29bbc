/*
 * Options-table read that adds nothing to OptionsTableRequest's field-number and index slots.
 * GetResponse dispatches to the parser's ReadOptionsTable method and expects a
 * ReadOptionsTableResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class ReadOptionsTableRequest : OptionsTableRequest
	{
		public ReadOptionsTableRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		public ReadOptionsTableRequest(string password, byte token, string fieldNum, string index, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.ReadOptionsTable, fieldNum, index, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.ReadOptionsTable(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(ReadOptionsTableResponse);
		}
	}
}
