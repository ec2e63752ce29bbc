/*
 * Request whose parameters are a list of text lines. GetText returns the whole parameter array,
 * and GetResponse dispatches to the parser's PrintAdditionalText method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PrintAdditionalTextRequest : Request
	{
		public PrintAdditionalTextRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		public PrintAdditionalTextRequest(string password, byte token, string[] text, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintAdditionalText, paramCount + text.Length)
		{
			// With a non-empty array, Params becomes the caller's array itself, shared rather than
			// copied. With an empty array the loop body never runs, and Params keeps the
			// base-allocated array of paramCount slots.
			foreach (var s in text)
				Params = text;
		}

		public string[] GetText()
		{
			return Params;
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PrintAdditionalText(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PrintAdditionalTextResponse);
		}
	}
}
