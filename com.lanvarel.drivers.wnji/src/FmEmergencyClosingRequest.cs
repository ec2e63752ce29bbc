/*
 * Builds the FmEmergencyClosing command with one string slot, dispatches it to
 * IWnjiIO.FmEmergencyClosing and expects FmEmergencyClosingResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FmEmergencyClosingRequest : Request
    {
        /// <summary>
        /// Slot 0 holds the FNNum value, which GetFnNum returns unchanged.
        /// </summary>
        private const int FNNum = 0;

        /// <summary>
        /// /// Запрос на аварийное закрытие фискального накопителя. Применяется после отмены печати документа фискального признака
        /// 
        /// Message struct:     
        /// </summary>
        /// <param name="buffer"></param>
        public FmEmergencyClosingRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Adds one slot to paramCount; the value's length is not checked in this class.
        /// </summary>
        public FmEmergencyClosingRequest(string password, byte token, string fnNum, int paramCount = 0) :
        base(password, token, Wnji.CmdCode.FmEmergencyClosing, paramCount + 1)
        {
            Params[FNNum] = fnNum;
        }

        public string GetFnNum()
        {
            return Params[FNNum];
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FmEmergencyClosing(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FmEmergencyClosingResponse);
        }
    }
}
