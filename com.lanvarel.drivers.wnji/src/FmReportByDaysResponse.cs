namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Регистрация отчета по номерам смен».
	/// </summary>
	public class FmReportByDaysResponse : Response {
		/// <summary>
		/// Ответ на выполнения команды «Регистрация отчета по номерам смен».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FmReportByDaysResponse(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнения команды «Регистрация отчета по номерам смен».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FmReportByDaysResponse(byte token, int paramCount = 0) : base(token, Wnji.CmdCode.PrintFmReportByDays
		                                                                     , paramCount) {
		}
	}
}
