namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды (AddCommodityItem)
	/// </summary>
	public class AddCommodityItemResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды (AddCommodityItem)
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public AddCommodityItemResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды (AddCommodityItem)
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public AddCommodityItemResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.AddCommodityItem
														, paramCount) {
		}
	}
}
