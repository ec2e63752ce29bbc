using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда записывает двоичные данные заставки. Вычисление количества необходимых блоков является обязанностью клиента. Возможность повторной записи уже записанного блока должна быть учтена разработчиком на стороне клиента.
	/// </summary>
	public class SetLogo2Request : Request {
		#region Request Parameters

		private const int BlockData = 0;

		#endregion

		/// <summary>
		/// Команда записывает двоичные данные заставки. Вычисление количества необходимых блоков является обязанностью клиента. Возможность повторной записи уже записанного блока должна быть учтена разработчиком на стороне клиента.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public SetLogo2Request(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда записывает двоичные данные заставки. Вычисление количества необходимых блоков является обязанностью клиента. Возможность повторной записи уже записанного блока должна быть учтена разработчиком на стороне клиента.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="blockData">Данные блока.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SetLogo2Request(string password, byte token, string blockData, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetLogo2, paramCount + 1) {
			// Block data travels as a hex string; the caller is responsible for splitting the
			// image into blocks and numbering them.
			Params[BlockData] = blockData;
		}

		/// <summary>
		/// Данные блока.
		/// </summary>
		/// <returns></returns>
		public byte[] GetBlockData() {
			// Turns the hex text back into raw bytes, so the stored value must be well-formed hex.
			return Wnji.HexStrToByteArray(Params[BlockData]);
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.SetLogo2(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(SetLogo2Response);
		}
	}
}
