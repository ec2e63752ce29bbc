/*
 * Carries the current receipt total in slot 0, hands the request to IWnjiIO.CheckDocSum and
 * expects CheckDocSumResponse.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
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
        /// Reserves one slot on top of paramCount for the total.
        /// </summary>
        public CheckDocSumRequest(string password, byte token, string total, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.CheckDocSum, paramCount + 1) 
        {
            Params[Total] = total;
        }
                
        /// <summary>
        /// Parses slot 0 on every call with no empty check, unlike the guarded getters of the item
        /// requests.
        /// </summary>
        public BigDecimal GetTotal()
        {
            return new BigDecimal(Params[Total]);
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.CheckDocSum(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(CheckDocSumResponse);
        }
    
    }
}
