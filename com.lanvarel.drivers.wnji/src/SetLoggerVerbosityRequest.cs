using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда установки уровня детализации журнала событий.
	/// </summary>
	public class SetLoggerVerbosityRequest : Request {
		#region Request Parameters

		private const int LogLevel = 0;

		#endregion

		/// <summary>
		/// Команда установки уровня детализации журнала событий.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public SetLoggerVerbosityRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда установки уровня детализации журнала событий.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="loglevel">Уровень детализации журнала.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SetLoggerVerbosityRequest(string password, byte token, int loglevel, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetLoggerVerbosity, paramCount + 1) {
			// The level is stored as decimal text; GetLogLevel reads it back with Convert.ToByte,
			// so any value above 255 will throw on read.
			Params[LogLevel] = loglevel.ToString();
		}

		/// <summary>
		/// Получить уровень детализации журнала.
		/// </summary>
		/// <returns></returns>
		public byte GetLogLevel() {
			// Throws when the stored text is empty or lies outside 0..255.
			return Convert.ToByte(Params[LogLevel]);
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.SetLoggerVerbosity(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(SetLoggerVerbosityResponse);
		}
	}
}
