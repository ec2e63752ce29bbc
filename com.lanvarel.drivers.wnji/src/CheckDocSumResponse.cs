namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Выполнение операций проверки суммы документа».
	/// </summary>
	public class CheckDocSumResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды «Выполнение операций проверки суммы документа».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public CheckDocSumResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды «Выполнение операций проверки суммы документа».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public CheckDocSumResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.CheckDocSum
		                                                                  , paramCount) {
		}
	}
}
