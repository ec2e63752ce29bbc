using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда регистрации дневного накопления без обнуления счетчиков (Х-отчет).
	/// </summary>
	public class XReportRequest : DayReportRequest {
		/// <summary>
		/// Команда регистрации дневного накопления без обнуления счетчиков (Х-отчет).
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public XReportRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда регистрации дневного накопления без обнуления счетчиков (Х-отчет).
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="userName">ФИО кассира.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public XReportRequest(string password, byte token, string userName, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintXReport, userName, paramCount) {
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.XReport(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(XReportResponse);
		}
	}
}
