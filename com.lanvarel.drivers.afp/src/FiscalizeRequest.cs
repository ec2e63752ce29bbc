/*
 * Builds and checks the fiscalization command. The current password, registration number, INN and
 * new password fill slots 0–3, and OnCheck enforces their length limits after the base checks.
 * GetResponse hands the request to parser.Fiscalize, and the expected reply type is
 * FiscalizeResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Фискализация.
    ///
    /// Message struct:
    /// [0] CurrentPsw(LSTR:10) - Текущий пароль
    /// [1] RegNum(LPSTR:20) - Регистрационный номер
    /// [2] Inn(LPSTR:12) - ИНН
    /// [3] NewPsw(LSTR:10) - Новый пароль
    /// </summary>
    public class FiscalizeRequest : Request
    {
        private const int CurrentPsw = 0;
        private const int RegNum = 1;
        private const int Inn = 2;
        private const int NewPsw = 3;

        public FiscalizeRequest(byte[] buffer) : base(buffer) { }

        public FiscalizeRequest(string password, byte token, string currentPsw, string regNum, string inn, string newPsw, int paramCount = 0) :
            base(password, token, Afp.CmdCode.Fiscalize, paramCount + 4)
        {
            Params[CurrentPsw] = currentPsw;
            Params[RegNum] = regNum;
            Params[Inn] = inn;
            Params[NewPsw] = newPsw;
        }

        public override void OnCheck(IAfpIO parser)
        {
            // The new password length is read before base.OnCheck runs, so a null new password
            // throws NullReferenceException rather than a format error.
            int c = Params[NewPsw].Length;
            base.OnCheck(parser);
            // Limits: current password up to 10 characters, registration number up to 20, INN up
            // to 12, new password 1 to 10; e.g. a 12-character new password fails with
            // WrongFormatOrParam.
            if (Params[CurrentPsw].Length > 10 || Params[RegNum].Length > 20 || Params[Inn].Length > 12 || c == 0 || c > 10)
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.Fiscalize(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FiscalizeResponse);
        }
    }
}
