namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды (DisplayText)
	/// </summary>
	public class DisplayTextResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (DisplayText)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public DisplayTextResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды (DisplayText)
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public DisplayTextResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.DisplayText
		                                                                  , paramCount) {
		}
	}
}
