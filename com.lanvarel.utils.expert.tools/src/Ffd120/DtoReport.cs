using System;

namespace com.lanvarel.utils.expert.tools.Ffd120 {
	/// <summary>
	/// Result of a fiscal drive check: a result code and a reason code, each with its description.
	/// All four are set once in the constructor and never change.
	/// </summary>
	public sealed class DtoCheckFN {
		public String ResultCode { get; }
		public String ResultDescription { get; }
		public String ReasonCode { get; }
		public String ReasonDescription { get; }

		public DtoCheckFN(String resultCode, String resultDescription, String reasonCode, String reasonDescription) {
			ResultCode = resultCode;
			ResultDescription = resultDescription;
			ReasonCode = reasonCode;
			ReasonDescription = reasonDescription;
		}
	}

	/// <summary>
	/// Immutable record of a marking check status from the OISM, holding tag values as strings
	/// exactly as they were passed in. The constructor takes them in property order, not in numeric
	/// tag order.
	/// </summary>
	public sealed class DtoCheckOism {
		/// <summary>
		/// Статус проверки чека ОИСМ
		/// </summary>
		public String Tag2106 { get; }
		/// <summary>
		/// Дата и время проверки чека ОИСМ
		/// </summary>
		public String Tag2105 { get; }
		/// <summary>
		/// Расширение статуса проверки чека
		/// </summary>
		public String Tag2114 { get; }
		/// <summary>
		/// Время ожидания следующего запроса состояния проверки документа
		/// </summary>
		public String Tag2102 { get; }
		/// <summary>
		/// Код ошибки в исполнении запроса
		/// </summary>
		public String Tag2100 { get; }
		/// <summary>
		/// Текст ошибки в исполнении запроса
		/// </summary>
		public String Tag2109 { get; }
		/// <summary>
		/// Код результата передачи данных в ОИСМ
		/// </summary>
		public String Tag2101 { get; }
		/// <summary>
		/// Код ошибки
		/// </summary>
		public String CodeTag2005 { get; }
		/// <summary>
		/// Описание статуса документа
		/// </summary>
		public String TextTag2005 { get; }

		/// <summary>
		/// All nine arguments are strings of the same type, so swapping two of them still compiles.
		/// Check call sites against this parameter order.
		/// </summary>
		public DtoCheckOism(String tag2106, String tag2105, String tag2114, String tag2102, String tag2100, String tag2109, String tag2101, String codeTag2005, String textTag2005) {
			Tag2106 = tag2106;
			Tag2105 = tag2105;
			Tag2114 = tag2114;
			Tag2102 = tag2102;
			Tag2100 = tag2100;
			Tag2109 = tag2109;
			Tag2101 = tag2101;
			CodeTag2005 = codeTag2005;
			TextTag2005 = textTag2005;
		}
	}
}
