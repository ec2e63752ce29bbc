/*
 * Requests that the open receipt be closed, sending the cut type string in slot 0 and dispatching
 * to the parser's CloseDoc.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Закрытие чека.
    ///
    /// Message struct:
    /// [0] CutType(ULONG) - 0 – полная отсечка, 1 – нет отсечки
    /// </summary>
    public class CloseDocRequest : Request
    {
        private const int CutType = 0;

        public CloseDocRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// The cut type is kept as text; paramCount + 1 reserves its slot ahead of any extra ones.
        /// </summary>
        public CloseDocRequest(string password, byte token, string cutType, int paramCount = 0) :
            base(password, token, Afp.CmdCode.CloseDoc, paramCount + 1)
        {
            Params[CutType] = cutType;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.CloseDoc(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(CloseDocResponse);
        }
    }
}
