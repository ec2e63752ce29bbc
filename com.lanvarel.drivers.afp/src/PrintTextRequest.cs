/*
 * Holds a text line and its attribute value in slots 0 and 1 and dispatches to the parser's
 * PrintText method, expecting a PrintTextResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class PrintTextRequest : Request
    {
        private const int Text = 0;
        private const int TextAttr = 1;

        public PrintTextRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public PrintTextRequest(String password, byte token, String text, String textAttr, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PrintText, paramCount + 2)
        {
            Params[Text] = text;
            Params[TextAttr] = textAttr;
        }

        public String GetText()
        {
            return Params[Text];
        }

        public int GetTextAttr()
        {
            // The attribute is parsed as an integer on each call; non-numeric text throws
            // FormatException.
            return Convert.ToInt32(Params[TextAttr]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PrintText(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PrintTextResponse);
        }

    }
}
