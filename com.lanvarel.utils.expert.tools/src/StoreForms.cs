/*
 * Maps tag numbers, held as strings, to Russian or English captions for display. GetTagTextByName
 * searches the static Texts array for an exact Name and appends the found caption after the
 * number, and an unknown number comes back unchanged. Texts is private and nothing in the class
 * modifies it after initialization.
 */
using System;

namespace com.lanvarel.utils.expert.tools {
	public static class StoreForms {
		/// <summary>
		/// Both branches do the same linear lookup and differ only in which caption is appended.
		/// Array.Find returns the first match, so a repeated Name would shadow later entries.
		/// ("1008", false) gives "1008 Buyer's phone or email address" and ("9999", true) gives
		/// "9999". The comparison is exact and ordinal, so "1008 " with a trailing space matches
		/// nothing and is returned as passed.
		/// </summary>
		public static String GetTagTextByName(String name, Boolean russian) {
			if (russian) {
				var tr = Array.Find(Texts, c => c.Name == name);
				if (tr != null) { return name + " " + tr.TextRu; }
				return name;
			}
			var tn = Array.Find(Texts, c => c.Name == name);
			if (tn != null) { return name + " " + tn.TextEn; }
			return name;
		}

		/// <summary>
		/// Each entry is built from a tag number string followed by its Russian and English
		/// captions, which are read back through Name, TextRu and TextEn. The list also covers
		/// numbers that ServiceTag has no checker for, such as 1000, 1256 and 1270, so a caption
		/// can exist for a tag that is never validated. Lookup cost grows linearly with the number
		/// of entries.
		/// </summary>
		static DtoText[] Texts = new DtoText[] { 
			new DtoText("1000", "Наименование документа", "Title of the document"),
			new DtoText("1005", "Адрес оператора перевода", "Transfer operator's address"),
			new DtoText("1008", "Телефон или электронный адрес покупателя", "Buyer's phone or email address"),
			new DtoText("1016", "ИНН оператора перевода", "TIN of the transfer operator"),
			new DtoText("1026", "Наименование оператора перевода", "Name of the transfer operator"),
			new DtoText("1031", "Сумма по чеку (БСО) наличными", "Check amount (SRF) in cash"),
			new DtoText("1044", "Операция банковского платежного агента", "Bank payment agent transaction"),
			new DtoText("1055", "Применяемая система налогообложения", "Applicable taxation system"),
			new DtoText("1057", "Признак агента", "Agent sign"),
			new DtoText("1073", "Телефон платежного агента", "Payment agent phone"),
			new DtoText("1074", "Телефон оператора по приему платежей", "Operator's phone number"),
			new DtoText("1075", "Телефон оператора перевода", "Translation operator's phone"),
			new DtoText("1081","Сумма по чеку (БСО) безналичными","Check amount (SRF) non-cash"),
			new DtoText("1084", "Дополнительный реквизит пользователя", "Additional user requisite"),
			new DtoText("1085", "Наименование дополнительного реквизита пользователя", "Name of the additional user requisite"),
			new DtoText("1086", "Значение дополнительного реквизита пользователя", "The value of the additional user attribute"),
			new DtoText("1157","Счетчики итогов ФН","Agent sign"),
			new DtoText("1171", "Телефон поставщика", "Supplier phone"),
			new DtoText("1173", "Тип коррекции", "Type of correction"),
			new DtoText("1174", "Основание для коррекции", "Basis for correction"),
			new DtoText("1178", "Дата совершения корректируемого расчета", "Date of the adjusted calculation"),
			new DtoText("1179", "Номер предписания налогового органа", "Tax authority order number"),
			new DtoText("1192", "Дополнительный реквизит чека (БСО)", "Additional check requisite (SRF)"),
			new DtoText("1215","Сумма по чеку (БСО) предоплатой (зачетом аванса и (или) предыдущих платежей)","The amount of the check (SRF) by prepayment (offset of the advance and (or) previous payments)"),
			new DtoText("1216", "Сумма по чеку (БСО) постоплатой (в кредит)", "Postpay check amount (SRF) (on credit)"),
			new DtoText("1217", "Сумма по чеку (БСО) встречным предоставлением", "Check amount (SRF) by counter presentation"),
			new DtoText("1227", "Покупатель (клиент)", "Buyer (client)"),
			new DtoText("1228", "ИНН покупателя (клиента)", "TIN of the buyer (client)"),
			new DtoText("1243", "Дата рождения покупателя (клиента)", "Date of birth of the buyer (client)"),
			new DtoText("1244", "Гражданство ", "Citizenship"),
			new DtoText("1245", "Код вида документа, удостоверяющего личность", "Code of the type of identity document"),
			new DtoText("1246", "Данные документа, удостоверяющего личность", "Identity document data"),
			new DtoText("1254", "Адрес покупателя (клиента)", "Buyer's (client's) address"),
			new DtoText("1256", "Сведения о покупателе (клиенте)", "Information about the buyer (client)"),
			new DtoText("1261", "Oтраслевой реквизит чека", "Industry check requisite"),
			new DtoText("1262", "Идентификатор ФОИВ", "Federal executive authority identifier"),
			new DtoText("1263", "Дата документа основания", "Date of foundation document"),
			new DtoText("1264", "Номер документа основания", "Foundation document number"),
			new DtoText("1265", "Значение отраслевого реквизита", "Value of the industry props"),
			new DtoText("1270", "Операционный реквизит чека", "Transaction details of a check"),
			new DtoText("1271", "Идентификатор операции", "Operation identifier"),
			new DtoText("1272", "Данные операции", "Transaction data"),
			new DtoText("1273", "Дата, время операции", "Date, time of operation"),
			new DtoText("1282", "Дополнительный реквизит ОЗФН", "Additional requisite of OZFN"),
			new DtoText("1283", "Дополнительные данные ОЗФН", "Additional data of OZFN") };
	}

}
