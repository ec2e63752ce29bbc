using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда записать значение поля операционной настройки ККТ.
	/// </summary>
	public class WriteOptionsTableRequest : OptionsTableRequest {
		#region Request Parameters

		/// <summary>
		/// Slots 0 and 1 belong to OptionsTableRequest (the field number and the index), so the new
		/// value goes in slot 2.
		/// </summary>
		private const int NewFieldValue = 2;

		#endregion

		/// <summary>
		/// Команда записать значение поля операционной настройки ККТ.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public WriteOptionsTableRequest(byte[] buffer) : base(buffer) { }

		/// <summary>
		/// Команда записать значение поля операционной настройки ККТ.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="fieldNum">Номер настроечного параметра.</param>
		/// <param name="index">Номер индексированной настройки ККТ.</param>
		/// <param name="newFieldValue">Значение настройки ККТ.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public WriteOptionsTableRequest(string password, byte token, string fieldNum, string index, string newFieldValue, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.WriteOptionsTable, fieldNum, index, paramCount + 1) {
			Params[NewFieldValue] = newFieldValue;
		}

		/// <summary>
		/// Значение настройки ККТ.
		/// </summary>
		/// <returns></returns>
		public string GetNewFieldValue() {
			return Params[NewFieldValue];
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.WriteOptionsTable(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(WriteOptionsTableResponse);
		}
	}
}
