namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды Аварийное закрытие смены.
	/// </summary>
	public class FmEmergencyClosingResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды Аварийное закрытие смены.
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FmEmergencyClosingResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды Аварийное закрытие смены.
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FmEmergencyClosingResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.FmEmergencyClosing
		                                                                         , paramCount) {
		}
	}
}
