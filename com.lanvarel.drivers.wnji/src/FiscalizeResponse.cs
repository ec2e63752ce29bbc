namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнение команды 'Fiscalize'.
	/// </summary>
	public class FiscalizeResponse : Response {
		/// <summary>
		/// Ответ на выполнение команды 'Fiscalize'.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public FiscalizeResponse(byte[] buffer) : base(buffer) {}

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="token">Контрольная сумма.</param>
		/// <param name="paramCount">Кол-во параметров (0..255).</param>
		public FiscalizeResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.Fiscalize, paramCount) {}
	}
}
