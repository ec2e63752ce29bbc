using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Регистрация итога за смену».
	/// </summary>
	public class FnCalculationsReportResponse : Response {
		#region Response Parameters

		private readonly FnFiscalParamsResponse _data;
		private const int DocCount = 2;
		private const int DocDate = 3;
		#endregion
		/// <summary>
		/// Ответ на выполнения команды «Регистрация итога за смену».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FnCalculationsReportResponse(byte[] buffer)
			: base(buffer) {
			_data = new FnFiscalParamsResponse(Params, 0);
			}
		/// <summary>
		/// Ответ на выполнения команды «Регистрация итога за смену».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="data">Данные отчета о состоянии расчетов.</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FnCalculationsReportResponse(byte token, MakeCalculationReportOut data, int paramCount = 0) : base(
			token, Wnji.CmdCode.FnCalculationsReport, paramCount + 2 + 2) {
			// The fiscal parameters take slots 0 and 1 of the shared Params, which is why the
			// document count and date start at index 2. The allocation is paramCount + 2 + 2.
			_data = new FnFiscalParamsResponse(data.GetFDNumber(), (uint) data.GetFiscalSign(), Params, 0);
			Params[DocCount] = data.GetUnapprovedDocsCount().ToString();
			Params[DocDate] = Wnji.DateToStr(data.GetFirstUnapprovedDocDate());
		}

		public FnFiscalParamsResponse GetFnFiscalParams() {
			return _data;
		}

		public string GetDocCount() {
			return Params[DocCount];
		}

		public string GetDocDate() {
			return Params[DocDate];
		}
	}
}
