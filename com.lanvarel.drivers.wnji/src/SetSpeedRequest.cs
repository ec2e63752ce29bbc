using System;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда установки скорости обмена.
	/// </summary>
	public class SetSpeedRequest : Request {
		#region Request Parameters

		private const int Speed = 0;

		#endregion

		/// <summary>
		/// Команда установки скорости обмена.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public SetSpeedRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда установки скорости обмена.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="speed">Код скорости работы ККТ через последовательный интерфейс RS–232 (микросхема интерфейса TI/Sun SN65C3232E).</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SetSpeedRequest(string password, byte token, Wnji.SerialPortSpeedCode speed, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetSpeed, paramCount + 1) {
			// The speed travels as the enum's numeric code, not as the baud rate itself.
			Params[Speed] = ((int) speed).ToString();
		}

		/// <summary>
		/// Код скорости работы ККТ через последовательный интерфейс RS–232 (микросхема интерфейса TI/Sun SN65C3232E).
		/// </summary>
		/// <returns></returns>
		public Wnji.SerialPortSpeedCode GetSerialPortSpeed() {
			// An empty field falls back to the 115200 code. A number outside the enum is cast
			// through without any check.
			return !Params[Speed].IsNullOrEmpty() ? (Wnji.SerialPortSpeedCode) Convert.ToInt32(Params[Speed]) : Wnji.SerialPortSpeedCode._115200;
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.SetSpeed(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(SetSpeedResponse);
		}
	}
}
