using System;
using com.lanvarel.drivers.wnji.response;
using com.lanvarel.fn7.dto;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji {
	/// <summary>
	/// Команда расширенной регистрации товарной позиции.
	/// </summary>
	public class SetCommodityItemParamsRequest : Request {
		#region Request Parameters

		/// <summary>
		/// Indexes into Params for this command, in wire order. Slots 0..4 are always filled; slots
		/// 5..7 exist only when the eight-value constructor was used.
		/// </summary>
		private const int ItemCalcMethodSign = 0;

		private const int ItemCalcSubjectSign = 1;
		private const int NomenclatureCode = 2;
		private const int AdditionalAttr = 3;
		private const int SupplierTaxId = 4;

		private const int OriginCode = 5;
		private const int CustomDeclarationNum = 6;
		private const int Excise = 7;

		#endregion

		/// <summary>
		/// Команда расширенной регистрации товарной позиции.
		/// </summary>
		/// <param name="buffer">Массив байтов для парсинга.</param>
		public SetCommodityItemParamsRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Команда расширенной регистрации товарной позиции.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="itemCalcMethodSign">Признак способа расчета.</param>
		/// <param name="itemCalcSubjectSign">Признак предмета расчета.</param>
		/// <param name="nomenclatureCode">Код товарной номенклатуры.</param>
		/// <param name="additionalAttr">Дополнительный реквизит предмета расчета.</param>
		/// <param name="supplierTaxId">ИНН поставщика.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SetCommodityItemParamsRequest(string password, byte token, string itemCalcMethodSign, string itemCalcSubjectSign
		                                     , string nomenclatureCode, string additionalAttr, string supplierTaxId, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetCommodityItemParams, paramCount + 5) {
			// The five-value form allocates paramCount + 5 slots, so indexes 5..7 are absent and
			// their getters fall back rather than index past the end.
			Params[ItemCalcMethodSign] = itemCalcMethodSign;
			Params[ItemCalcSubjectSign] = itemCalcSubjectSign;
			Params[NomenclatureCode] = nomenclatureCode;
			Params[AdditionalAttr] = additionalAttr;
			Params[SupplierTaxId] = supplierTaxId;
		}

		/// <summary>
		/// Команда расширенной регистрации товарной позиции.
		/// </summary>
		/// <param name="password">Пароль оператора (0..65535).</param>
		/// <param name="token">Номер контрольной суммы, использованной клиентом.</param>
		/// <param name="itemCalcMethodSign">Признак способа расчета.</param>
		/// <param name="itemCalcSubjectSign">Признак предмета расчета.</param>
		/// <param name="nomenclatureCode">Код товарной номенклатуры.</param>
		/// <param name="additionalAttr">Дополнительный реквизит предмета расчета.</param>
		/// <param name="supplierTaxId">ИНН поставщика.</param>
		/// <param name="originCode">Код страны происхождения товара.</param>
		/// <param name="customDeclarationNum">Номер таможенной декларации.</param>
		/// <param name="excise">Кол-во подакцизного товара.</param>
		/// <param name="paramCount"> Кол-во знаков после запятой до требуемой "длины" команды «Добавление товарной позиции».</param>
		public SetCommodityItemParamsRequest(string password, byte token, string itemCalcMethodSign, string itemCalcSubjectSign
		                                     , string nomenclatureCode, string additionalAttr, string supplierTaxId, string originCode
		                                     , string customDeclarationNum, string excise, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetCommodityItemParams, paramCount + 8) {
			// The eight-value form allocates paramCount + 8 slots, so every index up to Excise is
			// valid.
			Params[ItemCalcMethodSign] = itemCalcMethodSign;
			Params[ItemCalcSubjectSign] = itemCalcSubjectSign;
			Params[NomenclatureCode] = nomenclatureCode;
			Params[AdditionalAttr] = additionalAttr;
			Params[SupplierTaxId] = supplierTaxId;
			Params[OriginCode] = originCode;
			Params[CustomDeclarationNum] = customDeclarationNum;
			Params[Excise] = excise;
		}

		/// <summary>
		/// Признак способа расчета.
		/// </summary>
		/// <returns></returns>
		public int GetItemCalcMethodSign() {
			// An empty or null field reads as 0 instead of making Convert.ToInt32 throw.
			return !Params[ItemCalcMethodSign].IsNullOrEmpty() ? Convert.ToInt32(Params[ItemCalcMethodSign]) : 0;
		}

		/// <summary>
		/// Признак предмета расчета.
		/// </summary>
		/// <returns></returns>
		public int GetItemCalcSubjectSign() {
			return !Params[ItemCalcSubjectSign].IsNullOrEmpty() ? Convert.ToInt32(Params[ItemCalcSubjectSign]) : 0;
		}

		/// <summary>
		/// Код товарной номенклатуры.
		/// </summary>
		/// <returns></returns>
		public string GetNomeclatureCode() {
			return Params[NomenclatureCode];
		}

		/// <summary>
		/// Дополнительный реквизит предмета расчета.
		/// </summary>
		/// <returns></returns>
		public string GetAdditionalAttr() {
			return Params[AdditionalAttr];
		}

		/// <summary>
		/// ИНН поставщика.
		/// </summary>
		/// <returns></returns>
		public string GetSupplierTaxId() {
			return Params[SupplierTaxId];
		}

		/// <summary>
		/// Код страны происхождения товара.
		/// </summary>
		/// <returns></returns>
		public string GetOriginCode() {
			// A request built with five values has no slot 5, so a short Params yields an empty
			// string instead of an out-of-range read.
			if (Params.Length <= OriginCode)
				return string.Empty;
			return Params[OriginCode];
		}

		/// <summary>
		/// Номер таможенной декларации.
		/// </summary>
		/// <returns></returns>
		public string GetCustomDeclarationNum() {
			if (Params.Length <= CustomDeclarationNum)
				return string.Empty;
			return Params[CustomDeclarationNum];
		}

		/// <summary>
		/// Кол-во подакцизного товара.
		/// </summary>
		/// <returns></returns>
		public BigDecimal GetExcise() {
			// Both a missing slot and an empty value give BigDecimal.NULL, which lets callers tell
			// "not given" apart from a zero quantity.
			if (Params.Length > Excise && !Params[Excise].IsNullOrEmpty())
				return new BigDecimal(Params[Excise]);
			return BigDecimal.NULL;
		}

		/// <summary>
		/// Runs the base checks first, then enforces the field limits: the supplier tax id may be
		/// at most 12 characters and the additional attribute at most 64, otherwise
		/// WrongFormatOrParam is thrown.
		/// </summary>
		public override void OnCheck(IWnjiIO parser) {
			base.OnCheck(parser);

			// Both fields are optional, so a null value in either one is treated as absent and
			// passes the check.
			if ((Params[SupplierTaxId] != null && Params[SupplierTaxId].Length > 12)
			    || (Params[AdditionalAttr] != null && Params[AdditionalAttr].Length > 64))
				throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
		}

		public override Response GetResponse(IWnjiIO parser) {
			return parser.SetCommodityItemParams(this);
		}

		public override Type GetExpectedResponseType() {
			return typeof(SetCommodityItemParamsResponse);
		}
	}
}
