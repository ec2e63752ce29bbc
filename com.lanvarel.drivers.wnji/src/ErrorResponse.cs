using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Error reply carrying two parameters: the exception message and a stack trace trimmed to 380
	/// characters.
	/// </summary>
	public class ErrorResponse : Response {
		public const int MaxStackTraceLength = 380;

		#region Response Parameters

		private const int Message = 0;
		private const int StackTrace = 1;

		#endregion

		/// <summary>
		/// Ответ с ошибкой выполнения команды.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public ErrorResponse(byte[] buffer) : base(buffer) {}

		/// <summary>
		/// Ответ с ошибкой выполнения команды.
		/// </summary>
		/// <param name="token">Контрольная сумма.</param>
		/// <param name="cmd">Команда, на которую выполняется ответ.</param>
		/// <param name="error">Код ошибки (0..255).</param>
		public ErrorResponse(byte token, Wnji.CmdCode cmd, Wnji.ErrorCode error)
			: base(token, cmd, error, 2) {
			// Both slots are set to empty strings so that readers never see null when no exception
			// was given.
			Params[Message] = string.Empty;
			Params[StackTrace] = string.Empty;
		}

		/// <summary>
		/// Ответ с ошибкой выполнения команды.
		/// </summary>
		/// <param name="token">Контрольная сумма.</param>
		/// <param name="cmd">Команда, на которую выполняется ответ.</param>
		/// <param name="error">Код ошибки (0..255).</param>
		/// <param name="exception"> Исключение.</param>
		public ErrorResponse(byte token, Wnji.CmdCode cmd, Wnji.ErrorCode error, Exception exception)
			: base(token, cmd, error, 2) {
			Params[Message] = exception.Message;
			Params[StackTrace] = exception.StackTrace;

			// A longer trace is cut to 380 characters and "\n..." is appended, so the stored text
			// can reach 384 characters.
			if (Params[StackTrace].Length > MaxStackTraceLength)
				Params[StackTrace] = Params[StackTrace].Substring(0, MaxStackTraceLength) + "\n...";
		}

		public string GetMessage() {
			// A reply parsed from bytes may have no parameters at all; in that case an empty
			// string is returned.
			if (Params == null)
				return string.Empty;
			return Params.Length == 0 ? string.Empty : Params[Message];
		}

		public string GetStackTrace() {
			if (Params == null)
				return string.Empty;
			return Params.Length == 0 ? string.Empty : Params[StackTrace];
		}
	}
}
