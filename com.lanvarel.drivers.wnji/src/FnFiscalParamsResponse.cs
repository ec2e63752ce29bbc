using System;
using com.lanvarel.drivers.wnji.response;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ с данными фискализации.
	/// </summary>
	public class FnFiscalParamsResponse : ResponseParams {
		/// <summary>
		/// Offsets relative to the offset given to the constructor. ParamCount is the number of
		/// slots the block takes.
		/// </summary>
		public const int FDNum = 0;
		public const int FiscalSign = 1;
		public const int ParamCount = 2;

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга.</param>
		public FnFiscalParamsResponse(byte[] buffer) : base(buffer) {}

		/// <summary>
		/// Reads the block from the parameters of a received reply.
		/// </summary>
		/// <param name="respParams">Параметры ответа.</param>
		/// <param name="offset">Смещение на границе параметров.</param>
		public FnFiscalParamsResponse(string[] respParams, int offset) : base(respParams, offset) {}

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="fdNum">Порядковый номер фискального документа в смене</param>
		/// <param name="fiscalSign">Фискальный признак документа.</param>
		/// <param name="respParams">Параметры ответа.</param>
		/// <param name="offset">Смещение на границе параметров.</param>
		public FnFiscalParamsResponse(int fdNum, UInt32 fiscalSign, string[] respParams, int offset) : base(respParams, offset) {
			// The fiscal sign is written as an unsigned 32-bit value, so a value whose top bit is
			// set still prints as a positive number.
			this[ FDNum] = fdNum.ToString();
			this[ FiscalSign] = fiscalSign.ToString();
		}

		/// <summary>
		/// Порядковый номер фискального документа в смене.
		/// </summary>
		/// <returns></returns>
		public string GetFdNum() {
			return this[ FDNum];
		}

		/// <summary>
		/// Фискальный признак документа.
		/// </summary>
		/// <returns></returns>
		public string GetFiscalSign() {
			return this[ FiscalSign];
		}
	}

}
