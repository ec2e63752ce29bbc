namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Печать контрольной ленты из архива ФН».
	/// </summary>
	public class FnPrintControlTapeResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды «Печать контрольной ленты из архива ФН».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FnPrintControlTapeResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды «Печать контрольной ленты из архива ФН».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FnPrintControlTapeResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.FnPrintControlTape
		                                                                         , paramCount) {
		}
	}
}
