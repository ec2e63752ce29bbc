using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Ответ на выполнения команды «Печать документа из архива ФН».
	/// </summary>
	public class FnPrintDocFromArchiveResponse : Response {
		#region Response Parameters

		private const int PrintDocFlag = 0;

		#endregion

		/// <summary>
		/// Ответ на выполнения команды «Печать документа из архива ФН».
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга</param>
		public FnPrintDocFromArchiveResponse(byte[] buffer) : base(buffer) {}

		/// <summary>
		/// Ответ на выполнения команды «Печать документа из архива ФН».
		/// </summary>
		/// <param name="token">Контрольная сумма</param>
		/// <param name="printDocFlag">Флаг документа на печати, ведите «1», если он есть</param>
		/// <param name="paramCount">Кол-во параметров (0..255)</param>
		public FnPrintDocFromArchiveResponse(byte token, bool printDocFlag, int paramCount = 0) : base(token, Wnji.CmdCode.FnPrintDocFromArchive, paramCount + 1) {
			// The flag travels as "1" when a document is on print and "0" otherwise;
			// GetPrintDocFlag returns it as that integer.
			Params[ PrintDocFlag] = !printDocFlag ? "0" : "1";
		}

		public int GetPrintDocFlag() {
			return Convert.ToInt32(Params[ PrintDocFlag]);
		}
	}
}
