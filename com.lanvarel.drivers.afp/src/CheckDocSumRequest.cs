/*
 * Requests the current receipt's totals, carrying one total string in slot 0 and dispatching to
 * the parser's CheckDocSum.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Итоги текущего чека.
    ///
    /// Message struct:
    /// [0] Total(BigDecimal) - Стоимость товарной позиции
    /// </summary>
    public class CheckDocSumRequest : Request
    {
        private const int Total = 0;

        public CheckDocSumRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Adds one to paramCount for the total slot, so any extra fields would start at index 1.
        /// </summary>
        public CheckDocSumRequest(string password, byte token, string total, int paramCount = 0) :
            base(password, token, Afp.CmdCode.CheckDocSum, paramCount + 1)
        {
            Params[Total] = total;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.CheckDocSum(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(CheckDocSumResponse);
        }
    }
}
