namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды (FmSetClone)
	/// </summary>
	public class FmSetCloneResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (FmSetClone)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FmSetCloneResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды (FmSetClone)
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FmSetCloneResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.FmSetClone, paramCount) {
		}
	}
}
