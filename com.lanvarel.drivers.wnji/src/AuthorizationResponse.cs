namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды (Authorization)
	/// </summary>
	public class AuthorizationResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (Authorization)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public AuthorizationResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public AuthorizationResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.Authorization
		                                                                    , paramCount) {
		}
	}
}
