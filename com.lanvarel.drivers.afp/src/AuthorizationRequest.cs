using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Запрос авторизации на обработку документов по ФЗ.
    /// 
    /// Message struct:
    /// [2] SerialNum(LSTR:12) — Заводской номер (в случае вывода на печать у ПОС выводить в формате ZN: заводской номер)
    /// </summary>
    public class AuthorizationRequest : DateTimeRequest
    {
        private const int SerialNum = 2;

        public AuthorizationRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// The serial number occupies slot 2, after the date and time that DateTimeRequest puts in
        /// slots 0 and 1.
        /// </summary>
        public AuthorizationRequest(string password, byte token, string date, string time, string serilaNum, int paramCount = 0) :
            base(password, token, Afp.CmdCode.Authorization, date, time, paramCount + 1) 
        {
            Params[SerialNum] = serilaNum;
        }
                
        public string GetSerialNum()
        {
            return Params[SerialNum];
        }

        /// <summary>
        /// Base checks run first. A serial number longer than 12 characters is rejected, which
        /// matches the LSTR:12 field width.
        /// </summary>
        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);
            if (Params[SerialNum].Length > 12)
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }
        
        public override Response GetResponse(IAfpIO parser)
        {
            return parser.Authorization(this);
        }
        
        public override Type GetExpectedResponseType()
        {
            return typeof(AuthorizationResponse);
        }
    }
}
