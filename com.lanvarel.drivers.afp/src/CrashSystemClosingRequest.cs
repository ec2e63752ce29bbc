using System;

namespace com.lanvarel.drivers.afp
{
    public class CrashSystemClosingRequest : Request
    {
        /// <summary>
        /// /// Запрос на аварийное закрытие фискального накопителя. Применяется после отмены печати документа фискального признака
        /// 
        /// Message struct:     
        /// </summary>
        /// <param name="buffer"></param>
        public CrashSystemClosingRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// This request carries no parameters beyond the ones the base class sets up.
        /// </summary>
        public CrashSystemClosingRequest(string password, byte token, int paramCount = 0) :
        base(password, token, Afp.CmdCode.CrashSystemClosing, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.CrashSystemClosing(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(CrashSystemClosingResponse);
        }
    }
}
