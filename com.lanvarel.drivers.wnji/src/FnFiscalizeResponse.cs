using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Регистрация данных фискализации».
	/// </summary>
	public class FnFiscalizeResponse : Response {
		#region Response Parameters

		private readonly FnFiscalParamsResponse _data;
		private const int CurrentParamCount = 0;
		#endregion
		/// <summary>
		/// Ответ на выполнения команды «Регистрация данных фискализации».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FnFiscalizeResponse(byte[] buffer)
			: base(buffer) {
			}
		/// <summary>
		/// Ответ на выполнения команды «Регистрация данных фискализации».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="data">Данные фискализации.</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FnFiscalizeResponse(byte token, FiscalizationOut data, int paramCount = 0) : base(token, Wnji.CmdCode.FnFiscalize, paramCount + 2) {
			// Fills slots 0 and 1 of Params with the document number and fiscal sign; GetFdNum and
			// GetFiscalSign read those same slots.
			_data = new FnFiscalParamsResponse(data.GetFDNumber(), (uint) data.GetFiscalSign(), Params, 0);
		}

		public string GetFdNum() {
			return Params[0];
		}

		public string GetFiscalSign() {
			return Params[1];
		}
	}
}
