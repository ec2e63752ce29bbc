using System;
using System.Collections;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда установки режима вывода на печать значения НДС по данным на момент предыдущей регистрации операций.
	/// </summary>
	public class SetTaxesBySumRequest : Request {
		#region Request Parameters

		/// <summary>
		/// Six slots, one per tax rate, in rate order: slot i holds the sum for rate i + 1.
		/// </summary>
		private const int TaxSum1 = 0;
		private const int TaxSum2 = 1;
		private const int TaxSum3 = 2;
		private const int TaxSum4 = 3;
		private const int TaxSum5 = 4;
		private const int TaxSum6 = 5;

		#endregion

		/// <summary>
		/// Команда установки режима вывода на печать значения НДС по данным на момент предыдущей регистрации операций.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public SetTaxesBySumRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда установки режима вывода на печать значения НДС по данным на момент предыдущей регистрации операций.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="taxSum1">Сумма НДС по 1 налоговой ставке.</param>
		/// <param name="taxSum2">Сумма НДС по 2 налоговой ставке.</param>
		/// <param name="taxSum3">Сумма НДС по 3 налоговой ставке.</param>
		/// <param name="taxSum4">Сумма НДС по 4 налоговой ставке.</param>
		/// <param name="taxSum5">Сумма НДС по 5 налоговой ставке.</param>
		/// <param name="taxSum6">Сумма НДС по 6 налоговой ставке.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SetTaxesBySumRequest(string password, byte token, string taxSum1, string taxSum2, string taxSum3, string taxSum4, string taxSum5, string taxSum6, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetTaxesBySum, paramCount + 6) {
			Params[TaxSum1] = taxSum1;
			Params[TaxSum2] = taxSum2;
			Params[TaxSum3] = taxSum3;
			Params[TaxSum4] = taxSum4;
			Params[TaxSum5] = taxSum5;
			Params[TaxSum6] = taxSum6;
		}

		/// <summary>
		/// Суммы НДС.
		/// </summary>
		/// <returns></returns>
		public BigDecimal[] GetTaxesSum() {
			// Keeps only sums that are present and nonzero, so the result can be shorter than six
			// and its positions no longer match the rate numbers. For example, the inputs "", "5",
			// "0", "", "", "" give one element, [5].
			ArrayList al = new ArrayList();
			if ((!Params[TaxSum1].IsNullOrEmpty()) && (new BigDecimal(Params[TaxSum1]) != BigDecimal.ZERO))
				al.Add(new BigDecimal(Params[TaxSum1]));
			if ((!Params[TaxSum2].IsNullOrEmpty()) && (new BigDecimal(Params[TaxSum2]) != BigDecimal.ZERO))
				al.Add(new BigDecimal(Params[TaxSum2]));
			if ((!Params[TaxSum3].IsNullOrEmpty()) && (new BigDecimal(Params[TaxSum3]) != BigDecimal.ZERO))
				al.Add(new BigDecimal(Params[TaxSum3]));
			if ((!Params[TaxSum4].IsNullOrEmpty()) && (new BigDecimal(Params[TaxSum4]) != BigDecimal.ZERO))
				al.Add(new BigDecimal(Params[TaxSum4]));
			if ((!Params[TaxSum5].IsNullOrEmpty()) && (new BigDecimal(Params[TaxSum5]) != BigDecimal.ZERO))
				al.Add(new BigDecimal(Params[TaxSum5]));
			if ((!Params[TaxSum6].IsNullOrEmpty()) && (new BigDecimal(Params[TaxSum6]) != BigDecimal.ZERO))
				al.Add(new BigDecimal(Params[TaxSum6]));
			return (BigDecimal[]) al.ToArray(typeof (BigDecimal));
		}

		/// <summary>
		/// Ставки НДС.
		/// </summary>
		/// <returns></returns>
		public int[] GetTaxesRate() {
			// Unlike GetTaxesSum, this keeps a fixed length of six, with 0 for unused rates. For
			// the inputs "", "5", "0", "", "", "" the result is [0,2,0,0,0,0].
			string[] taxes = new[] {Params[TaxSum1], Params[TaxSum2], Params[TaxSum3], Params[TaxSum4], Params[TaxSum5], Params[TaxSum6]};
			int[] rates = new int[taxes.Length];
			for (int i = 0; i < taxes.Length; i++) {
				if ((!taxes[i].IsNullOrEmpty()) && (new BigDecimal(taxes[i]) != BigDecimal.ZERO))
					rates[i] = i + 1;
			}
			return rates;
		}

		/// <summary>
		/// Кол-во налогов.
		/// </summary>
		/// <returns></returns>
		public int GetTaxesCount() {
			// GetTaxesSum has already removed the zero sums, so this equals the number of its
			// elements.
			int count = 0;
			foreach (BigDecimal taxSum in GetTaxesSum())
				if (taxSum != BigDecimal.ZERO)
					count++;
			return count;
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.SetTaxesBySum(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(SetTaxesBySumResponse);
		}
	}
}
