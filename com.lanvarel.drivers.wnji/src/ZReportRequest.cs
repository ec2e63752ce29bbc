using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда регистрация дневного накопления с обнулением счетчиков (Z-отчет).
	/// </summary>
	public class ZReportRequest : DayReportRequest {
		/// <summary>
		/// Команда регистрация дневного накопления с обнулением счетчиков (Z-отчет).
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public ZReportRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда регистрация дневного накопления с обнулением счетчиков (Z-отчет).
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="userName">ФИО кассира.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public ZReportRequest(string password, byte token, string userName, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintZReport, userName, paramCount) {
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.ZReport(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(ZReportResponse);
		}
	}
}
