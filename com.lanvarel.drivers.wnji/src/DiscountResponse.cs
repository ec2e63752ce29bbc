namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды 'Discount'.
	/// </summary>
	public class DiscountResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (Discount)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public DiscountResponse(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды 'Discount'.
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public DiscountResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.Discount, paramCount) {}
	}
}
