/*
 * Closes the current receipt: the cut mode goes in slot 0 and the request is passed to
 * IWnjiIO.CloseDoc.
 */
using System;

namespace com.lanvarel.drivers.wnji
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
        /// Reserves one slot on top of paramCount for the cut mode.
        /// </summary>
        public CloseDocRequest(string password, byte token, string cutType, int paramCount = 0) :
            base(password, token, Wnji.CmdCode.CloseDoc, paramCount + 1) 
        {
            Params[CutType] = cutType;
        }
                
        /// <summary>
        /// Only 1 maps to CutType.Off; any other number, such as "0" or "2", maps to Cut, and a
        /// non-numeric value throws from Convert.ToInt32.
        /// </summary>
        public Wnji.CutType GetCutType()
        {
            return Convert.ToInt32(Params[CutType]) == 1 ? Wnji.CutType.Off : Wnji.CutType.Cut;
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.CloseDoc(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(CloseDocResponse);
        }
    }
}
