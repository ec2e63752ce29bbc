namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Запросы печати ожидающего дневного отчета (с гашением и без).
    ///
    /// Message struct:
    /// [0] UserName(LPSTR:17) - Имя пользователя
    /// </summary>
    public abstract class DayReportRequest : Request
    {
        private const int UserName = 0;

        protected DayReportRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// The user name is the only field of its own and sits in slot 0.
        /// </summary>
        protected DayReportRequest(string password, byte token, Afp.CmdCode cmd, string userName, int paramCount = 0) :
            base(password, token, cmd, paramCount + 1)
        {
            Params[UserName] = userName;
        }

        public string GetUserName()
        {
            return Params[UserName];
        }
    }
}
