using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Сторно надбавки.
	/// </summary>
	public class StornoMarkupRequest : StornoAdjRequest {
		/// <summary>
		/// Сторно надбавки.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public StornoMarkupRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Сторно надбавки.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="name">Описание надбавки.</param>
		/// <param name="value">Размер надбавки.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public StornoMarkupRequest(string password, byte token, string name, string value, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.StornoMarkup, name, value, paramCount) {
		}

		/// <summary>
		/// A markup storno: the adjustment is not a discount, but it is still a cancellation.
		/// </summary>
		public override bool IsDiscount() {
			return false;
		}

		public override bool IsStorno() {
			return true;
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.StornoMarkup(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(StornoMarkupResponse);
		}
	}
}
