/*
 * Text print request: slot 0 holds the text, returned as stored, and slot 1 holds a text attribute
 * parsed to int on each GetTextAttr call. Dispatches to the parser's PrintText method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PrintTextRequest : Request
	{
		private const int Text = 0;
		private const int TextAttr = 1;

		public PrintTextRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PrintTextRequest(string password, byte token, string text, string textAttr, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintText, paramCount + 2)
		{
			Params[Text] = text;
			Params[TextAttr] = textAttr;
		}

		public string GetText()
		{
			return Params[Text];
		}

		public int GetTextAttr()
		{
			// An empty or non-numeric attribute makes Convert.ToInt32 throw FormatException.
			return Convert.ToInt32(Params[TextAttr]);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PrintText(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PrintTextResponse);
		}
	}
}
