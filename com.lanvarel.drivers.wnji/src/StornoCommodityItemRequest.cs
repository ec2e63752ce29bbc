using System;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда сторно товарной позиции.
	/// </summary>
	public class StornoCommodityItemRequest : CommodityItemRequest {
		/// <summary>
		/// Команда сторно товарной позиции.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public StornoCommodityItemRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда сторно товарной позиции.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="name">Наименование товара.</param>
		/// <param name="article">Цена за единицу товара.</param>
		/// <param name="count">Кол-во товара.</param>
		/// <param name="total">Общая стоимость товарной позиции без учета скидок и надбавок.</param>
		/// <param name="taxNum">Налоговая группа: 1 – НДС 18%; 2 – НДС 10%; 3 – НДС расч. 18/118 без перевыделения; 4 – НДС расч. 10/110 без перевыделения; 5 – без НДС.</param>
		/// <param name="num">Номер товарной позиции (необходим для скидок и надбавок на сумму позиции документа).</param>
		/// <param name="dptNum">Номер отдела - (1..16) задействуется при сумме операции равно 0, поле может быть пустым.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public StornoCommodityItemRequest(string password, byte token, string name, string article, string count,
			string total, string taxNum, string num, string dptNum, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.StornoItem, name, article, count, total, taxNum, num, dptNum, paramCount) {
		}

		/// <summary>
		/// Marks the line as a cancellation, so shared commodity-item handling can tell it apart
		/// from an ordinary sale.
		/// </summary>
		public override bool IsStorno() {
			return true;
		}

		/// <summary>
		/// Passes the request to the storno-specific handler, not the one used to add an item.
		/// </summary>
		public override Response GetResponse(IWnjiIO parser) {
			return parser.StornoCommodityItem(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(StornoCommodityItemResponse);
		}
	}
}
