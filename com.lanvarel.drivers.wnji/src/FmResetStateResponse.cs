namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды 'FmResetState'.
	/// </summary>
	public class FmResetStateResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (FmResetState)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FmResetStateResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды 'FmResetState'.
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FmResetStateResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.FmResetState, paramCount) {}
	}
}
