/*
 * Sends text for deferred printing in slot 0 and dispatches to the parser's DelayDoc handler;
 * GetExpectedResponseType names DelayDocResponse as its reply.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Отложенная печать.
    ///
    /// Message struct:
    /// [0] Text(LSTR) - Отложенный текст
    /// </summary>
    public class DelayDocRequest : Request
    {
        private const int Text = 0;

        public DelayDocRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// paramCount + 1 reserves the text slot before any extra ones.
        /// </summary>
        public DelayDocRequest(string password, byte token, string text, int paramCount = 0) :
            base(password, token, Afp.CmdCode.DelayDoc, paramCount + 1)
        {
            Params[Text] = text;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.DelayDoc(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(DelayDocResponse);
        }
    }
}
