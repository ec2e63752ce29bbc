namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Закрытие чека».
	/// </summary>
	public class CloseDocResponse : Response {
		#region Response Parameters

		private const int OperatingCounter = 0;
		private const int Kpk = 1;

		#endregion

		/// <summary>
		/// Ответ на выполнения команды «Закрытие чека».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public CloseDocResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды «Закрытие чека».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="operatingCounter">Операционный счетчик.</param>
		/// <param name="kpk">ККП.</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public CloseDocResponse(byte token, string operatingCounter, int kpk, int paramCount = 0) : base(token
		                                     , Wnji.CmdCode.CloseDoc
		                                     , paramCount + 2) {
			// The KPK is stored as decimal text, while the operating counter is passed through
			// unchanged.
			Params[OperatingCounter] = operatingCounter;
			Params[Kpk] = kpk.ToString();
		}

		/// <summary>
		/// Операционный счетчик.
		/// </summary>
		/// <returns></returns>
		public string GetOperatingCounter() {
			return Params[OperatingCounter];
		}

		/// <summary>
		/// ККП.
		/// </summary>
		/// <returns></returns>
		public string GetKpk() {
			return Params[Kpk];
		}
	}
}
