using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда запись графической заставки без использования дополнительного модуля.
	/// </summary>
	public class SetLogoRequest : Request {
		#region Request Parameters

		private const int ByteCount = 0;

		#endregion

		/// <summary>
		/// Команда запись графической заставки без использования дополнительного модуля.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public SetLogoRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда запись графической заставки без использования дополнительного модуля.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="byteCount">Кол-во байт.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SetLogoRequest(string password, byte token, string byteCount, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetLogo, paramCount + 1) {
			// The byte count is kept as text exactly as given, and no check happens until
			// GetByteCount parses it.
			Params[ByteCount] = byteCount;
		}


		/// <summary>
		/// Кол-во байт.
		/// </summary>
		/// <returns></returns>
		public int GetByteCount() {
			// Throws when the field is empty or not a number, because this getter has no fallback
			// value.
			return Convert.ToInt32(Params[ByteCount]);
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.SetLogo(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(SetLogoResponse);
		}
	}
}
