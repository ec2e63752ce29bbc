namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Регистрация отчета по датам».
	/// </summary>
	public class FmReportByDatesResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды «Регистрация отчета по датам».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FmReportByDatesResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды «Регистрация отчета по датам».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FmReportByDatesResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.PrintFmReportByDates
		                                                                      , paramCount) {
		}
	}
}
