namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Открытие чека коррекции».
	/// </summary>
	public class FnCorrectionReceiptResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды «Открытие чека коррекции».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FnCorrectionReceiptResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды «Открытие чека коррекции».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FnCorrectionReceiptResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.FnCorrectionReceipt
		                                                                          , paramCount) {
		}
	}
}
