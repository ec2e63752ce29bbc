namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ расширенной регистрации товарной позиции.
	/// </summary>
	public class AddCommodityItemExtCalcResponse : Response {
		/// <summary>
		/// Ответ расширенной регистрации товарной позиции.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public AddCommodityItemExtCalcResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ расширенной регистрации товарной позиции.
		/// </summary>
		/// <param name="token">Контрольная сумма.</param>
		/// <param name="paramCount">Кол-во параметров.</param>
		public AddCommodityItemExtCalcResponse(byte token, int paramCount = 0) : base(token
		                                                                              , Wnji.CmdCode.AddCommodityItemExtCalc,
		                                                                              paramCount) {
		}
	}
}
