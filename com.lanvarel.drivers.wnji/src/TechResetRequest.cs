using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда выполняет системный сброс контроллера ККТ. Может использоваться для перезапуска ККТ, ошибочно находящейся в режиме Bootstrap.
	/// </summary>
	public class TechResetRequest : Request {
		/// <summary>
		/// Команда выполняет системный сброс контроллера ККТ. Может использоваться для перезапуска ККТ, ошибочно находящейся в режиме Bootstrap.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public TechResetRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда выполняет системный сброс контроллера ККТ. Может использоваться для перезапуска ККТ, ошибочно находящейся в режиме Bootstrap.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public TechResetRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.TechReset, paramCount) {
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.TechReset(this);
		}

		/// <summary>
		/// Only protocol errors (WnjiException) stop the reset. Any other failure in the base check
		/// is swallowed, so the reset can still be sent to a register that is in an abnormal state.
		/// </summary>
		public override void OnCheck(IWnjiIO parser) {
			try {
				base.OnCheck(parser);
			}
			catch (WnjiException) {
				throw;
			}
			catch (Exception) {
				// ignored
			}
		}

		public override Type GetExpectedResponseType() {
			return typeof(TechResetResponse);
		}
	}
}
