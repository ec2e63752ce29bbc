using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда выполняет регистрацию сторно скидки.
	/// </summary>
	public class StornoDiscountRequest : StornoAdjRequest {
		/// <summary>
		/// Команда выполняет регистрацию сторно скидки.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public StornoDiscountRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда выполняет регистрацию сторно скидки.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="name">Описание скидки.</param>
		/// <param name="value">Размер скидки.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public StornoDiscountRequest(string password, byte token, string name, string value, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.StornoDiscount, name, value, paramCount) {}

		/// <summary>
		/// A discount storno: both flags are true, and together they select the handling for
		/// cancelling a discount.
		/// </summary>
		public override bool IsDiscount() {
			return true;
		}

		public override bool IsStorno() {
			return true;
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.StornoDiscount(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(StornoDiscountResponse);
		}
	}
}
