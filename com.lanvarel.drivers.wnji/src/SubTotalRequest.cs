using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда выводит на индикатор промежуточную сумму, сумму налогов (вывод) и сумму налогов (начисление).
	/// </summary>
	public class SubTotalRequest : Request {
		/// <summary>
		/// Команда выводит на индикатор промежуточную сумму, сумму налогов (вывод) и сумму налогов (начисление).
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public SubTotalRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда выводит на индикатор промежуточную сумму, сумму налогов (вывод) и сумму налогов (начисление).
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SubTotalRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SubTotal, paramCount) {
		}


		public override Response GetResponse(IWnjiIO parser) {
			return parser.SubTotal(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(SubTotalResponse);
		}
	}
}
