/*
 * Immutable record types for rows of numbered reference tables. Each row has an integer Id, a Byte
 * code Value, Russian and English texts, and either name fields or a description. Values are set
 * once through the constructors, except in DtoTable116, whose properties have public setters.
 */
using System;

namespace com.lanvarel.utils.expert.tools.Ffd120 {
	public sealed class DtoTable100 {
		public Int32 Id { get; }
		public Byte Value { get; }
		public String Name { get; }
		public String NamePrintedForm { get; }
		public String TextRu { get; }
		public String TextEn { get; }
		/// <summary>
		/// textEn is optional and defaults to an empty string, so a row given only Russian text
		/// reports TextEn as "" rather than null. DtoTable101 and DtoTable105 follow the same rule.
		/// </summary>
		public DtoTable100(Int32 id, Byte value, String name, String namePrintedForm, String textRu, String textEn = "") {
			Id = id;
			Value = value;
			Name = name;
			NamePrintedForm = namePrintedForm;
			TextRu = textRu;
			TextEn = textEn;
		}
	}

	public sealed class DtoTable101 {
		public Int32 Id { get; }
		public Byte Value { get; }
		public String Name { get; }
		public String NamePrintedForm { get; }
		public String TextRu { get; }
		public String TextEn { get; }
		public DtoTable101(Int32 id, Byte value, String name, String namePrintedForm, String textRu, String textEn = "") {
			Id = id;
			Value = value;
			Name = name;
			NamePrintedForm = namePrintedForm;
			TextRu = textRu;
			TextEn = textEn;
		}
	}

	public class DtoTable105 {
		public Int32 Id { get; }
		public Byte Value { get; }
		public String Description { get; }
		public String TextRu { get; }
		public String TextEn { get; }

		public DtoTable105(Int32 id, Byte value, String description, String textRu, String textEn = "") {
			Id = id;
			Value = value;
			Description = description;
			TextRu = textRu;
			TextEn = textEn;
		}
	}

	/// <summary>
	/// It has no constructor and all properties have public setters, so it is filled by an object
	/// initializer and any property left unset stays null or zero.
	/// </summary>
	public sealed class DtoTable116 {
		public Int32 Id { get; set; }
		public String NameRu { get; set; }
		public String NameEn { get; set; }
		public Byte Value { get; set; }
	}
}
