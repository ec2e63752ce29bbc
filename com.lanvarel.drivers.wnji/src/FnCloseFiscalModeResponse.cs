namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды (FnCloseFiscalMode)
	/// </summary>
	public class FnCloseFiscalModeResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (FnCloseFiscalMode)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FnCloseFiscalModeResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды (FnCloseFiscalMode)
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FnCloseFiscalModeResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.FnCloseFiscalMode, paramCount) {
		}
	}
}
