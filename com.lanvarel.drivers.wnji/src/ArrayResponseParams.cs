using com.lanvarel.drivers.wnji.response;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Parameter block whose values are copied in order from a string array into the shared
	/// response parameters.
	/// </summary>
	public class ArrayResponseParams : ResponseParams {
		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="buffer">Массив байтов, для парсинга.</param>
		public ArrayResponseParams(byte[] buffer)
			: base(buffer) {
		}

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="data">Буфер данных.</param>
		/// <param name="respParams">Параметры ответа.</param>
		/// <param name="offset">Смещение на границу параметров.</param>
		public ArrayResponseParams(string[] data, string[] respParams, int offset) : base(respParams, offset) {
			// Copies data.Length values starting at offset, so respParams must have at least
			// offset + data.Length slots.
			for (int i = 0; i < data.Length; i++)
				this[i] = data[i];
		}
	}
}
