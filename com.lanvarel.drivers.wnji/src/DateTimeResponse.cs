using System;
using System.Text;
using com.lanvarel.drivers.wnji.response;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнение команды 'ReadDateTime'.
	/// </summary>
	public class DateTimeResponse : ResponseParams {
		/// <summary>
		/// Размер ответа.
		/// </summary>
		public const int Size = 12;

		/// <summary>
		/// Кол-во параметров ответа.
		/// </summary>
		public const int ParamCount = 2;

		#region Response Parameters

		private const int Date = 0;
		private const int Time = 1;

		#endregion

		/// <summary>
		/// Ответ на выполнение команды 'ReadDateTime'.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public DateTimeResponse(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Ответ на выполнение команды 'ReadDateTime'.
		/// </summary>
		/// <param name="buffer">Буфер данных.</param>
		/// <param name="respParams">Параметры ответа.</param>
		/// <param name="offset">Смещение на границу параметров.</param>
		public DateTimeResponse(byte[] buffer, string[] respParams, int offset) : base(respParams, offset) {
			// The reply is decoded with code page 866 and split on the 0x1C field separator: part
			// 0 is the date and part 1 is the time. With fewer than two parts this throws.
			String str = new string(Encoding.GetEncoding(866).GetChars(buffer));
			string[] mas = str.Split('\u001C');
			this[Date] = mas[0];
			this[Time] = mas[1];
		}

		/// <summary>
		/// Ответ на выполнение команды 'ReadDateTime'.
		/// </summary>
		/// <param name="dateTime">Дата с временем.</param>
		/// <param name="respParams">Параметры ответа.</param>
		/// <param name="offset">Смещение на границу параметров.</param>
		public DateTimeResponse(DateTime dateTime, string[] respParams, int offset) : base(respParams, offset) {
			// Writes into the caller's respParams at the given offset, using the protocol's date
			// and time text formats.
			this[Date] = Wnji.DateToStr(dateTime);
			this[Time] = Wnji.TimeToStr(dateTime);
		}

		/// <summary>
		/// Возвращает строку даты.
		/// </summary>
		/// <returns></returns>
		public string GetDate() {
			return this[Date];
		}

		/// <summary>
		/// Возвращает строку времени.
		/// </summary>
		/// <returns></returns>
		public string GetTime() {
			return this[Time];
		}
	}
}
