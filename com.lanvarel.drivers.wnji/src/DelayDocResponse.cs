namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Удаление отложенного документа».
	/// </summary>
	public class DelayDocResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды «Удаление отложенного документа».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public DelayDocResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды «Удаление отложенного документа».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public DelayDocResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.DelayDoc
		                                                               , paramCount) {
		}
	}
}
