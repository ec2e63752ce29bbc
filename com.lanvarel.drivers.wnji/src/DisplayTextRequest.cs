/*
 * Shows text on the operator display: the line number is stored in slot 0 and the text in slot 1.
 * OnCheck caps the text at 20 characters before the request is routed to IWnjiIO.DisplayText.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    /// <summary>
    /// Вывод текста на дисплей.
    /// 
    /// Message struct:
    /// [0] StrNum(ULONG) – Номер строки дисплея оператора (1..2)
    /// [1] Text(LPSTR: 20) – Выводимый текст
    /// </summary>
    public class DisplayTextRequest : Request
    {
        /// <summary>
        /// Longest text OnCheck accepts.
        /// </summary>
        private const int MaxtextLength = 20;
        private const int StrNum = 0;
        private const int Text = 1;

        public DisplayTextRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Adds two slots to paramCount for the line number and the text.
        /// </summary>
        public DisplayTextRequest(string password, byte token, string strNum, string text, int paramCount = 0) : 
            base(password, token, Wnji.CmdCode.DisplayText, paramCount + 2) 
        {
            Params[StrNum] = strNum;
            Params[Text] = text;
        }
                
        /// <summary>
        /// Parses the line number on every call; the 1..2 range from the summary is not enforced
        /// here.
        /// </summary>
        public int GetStrNum()
        {
            return Convert.ToInt32(Params[StrNum]);
        }

        public string GetText()
        {
            return Params[Text];
        }

        /// <summary>
        /// Runs the base check first. A 20-character text then passes and a 21-character text
        /// throws WrongFormatOrParam; the line number is not checked.
        /// </summary>
        public override void OnCheck(IWnjiIO parser)
        {
            base.OnCheck(parser);
            if (Params[Text].Length > MaxtextLength)
            {
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.DisplayText(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(DisplayTextResponse);
        }
        
    }
}
