/*
 * Carries any number of text lines as its parameters and dispatches to the parser's
 * PrintAdditionalText method, expecting a PrintAdditionalTextResponse.
 */
using System;
using System.Collections;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.afp
{
    public class PrintAdditionalTextRequest : Request
    {
        public PrintAdditionalTextRequest(byte[] buffer)
            : base(buffer)
        { }

        public PrintAdditionalTextRequest(String password, byte token, String[] text, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PrintAdditionalText, paramCount + text.Length)
        {
            // Replaces the parameter slots with the given array of lines.
            Params = text;
        }

        public String[] GetText()
        {
            // Keeps, in order, only the entries for which IsNullOrEmpty is false. For example
            // {"a", "", "b"} gives {"a", "b"}, and an array where every entry is empty gives an
            // empty array.
            ArrayList lines = new ArrayList();
            for (int i = 0; i < Params.Length; i++)
            {
                if (!Params[i].IsNullOrEmpty())
                {
                    lines.Add(Params[i]);
                }
            }
            return lines.ToArray(typeof(String)) as String[];
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PrintAdditionalText(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PrintAdditionalTextResponse);
        }
    }
}
