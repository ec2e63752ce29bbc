using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда отматывает и отрезает дорожку ККТ, фиксирует это в ФН, а также запрашивает и фиксирует в ФН данные от ОФД.
	/// </summary>
	public class WorkBeginRequest : DateTimeRequest {
		/// <summary>
		/// Команда отматывает и отрезает дорожку ККТ, фиксирует это в ФН, а также запрашивает и фиксирует в ФН данные от ОФД.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public WorkBeginRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда отматывает и отрезает дорожку ККТ, фиксирует это в ФН, а также запрашивает и фиксирует в ФН данные от ОФД.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="date">Дата начала работы.</param>
		/// <param name="time">Время начала работы.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public WorkBeginRequest(string password, byte token, string date, string time, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.WorkBegin, date, time, paramCount) {
		}

		/// <summary>
		/// The date and time are stored by DateTimeRequest. This class adds only the command code
		/// and how it is dispatched.
		/// </summary>
		public override Response GetResponse(IWnjiIO parser) {
			return parser.WorkBegin(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(WorkBeginResponse);
		}
	}
}
