namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды (DeleteLogo)
	/// </summary>
	public class DeleteLogoResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (DeleteLogo)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public DeleteLogoResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды (DeleteLogo)
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public DeleteLogoResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.DeleteLogo
														, paramCount) {
		}
	}
}
