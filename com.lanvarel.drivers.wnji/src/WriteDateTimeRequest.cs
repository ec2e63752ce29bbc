using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда записывает дату и время в регистр настроек ККТ
	/// </summary>
	public class WriteDateTimeRequest : DateTimeRequest {
		/// <summary>
		/// Команда записывает дату и время в регистр настроек ККТ
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public WriteDateTimeRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда записывает дату и время в регистр настроек ККТ
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="date">Дата.</param>
		/// <param name="time">Время</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public WriteDateTimeRequest(string password, byte token, string date, string time, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.WriteDateTime, date, time, paramCount) {
		}

		/// <summary>
		/// Same layout as WorkBeginRequest, but it is dispatched as a write to the settings
		/// register.
		/// </summary>
		public override Response GetResponse(IWnjiIO parser) {
			return parser.WriteDateTime(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(WriteDateTimeResponse);
		}
	}
}
