/*
 * Checks the string values of numbered fiscal tags and wraps the outcome in DtoReport objects with
 * a message in Russian or English. ReportTag and ReportStlv look the tag number up in the static
 * funcs dictionary, run the matching CheckTag method and format any non-zero result as "tag:code".
 * Every checker builds a list of deferred predicates over its value and passes it to
 * ErrCodeCreator, which folds the failures into one bit-flag code. A tag number absent from funcs
 * is never checked and never yields an error entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace com.lanvarel.utils.expert.tools {
	public static class ServiceTag {
		/// <summary>
		/// Returns 1 for a null or empty value, so no predicate ever sees an empty string. If the
		/// first predicate fails it returns 2 alone and skips the rest; this guard lets later
		/// predicates index value[0] or value[2] safely. Otherwise each failing predicate at index
		/// c adds 1 &lt;&lt; (c + 1), giving 4 for index 1 and 8 for index 2, and 0 means every
		/// check passed.
		/// </summary>
		static int ErrCodeCreator(IList<Func<bool>> checkpoints, String value) {
			if (String.IsNullOrEmpty(value)) { return 1; }
			// The first predicate is invoked a second time inside Sum, where it contributes 0
			// because it already passed. Example for CheckTag1073 with "12a": the length check
			// passes, the missing '+' adds 4, and "2a" containing a letter adds 8, so the result
			// is 12.
			return checkpoints.First().Invoke() ? Enumerable.Range(0, checkpoints.Count).Sum(c => checkpoints[c].Invoke() ? 0 : 1 << (c + 1)) : 2;
		}

		/// <summary>
		/// Returns a report with two empty strings for an unknown tag. For a known tag the error
		/// part is empty when the code is 0 and "1245:8" style otherwise. The message always echoes
		/// the raw value, in Russian only when the current culture name is "ru-ru" in any letter
		/// case.
		/// </summary>
		public static DtoReport ReportTag(Int32 tagNumber, String tagValue) {
			if (!funcs.ContainsKey(tagNumber)) { return new DtoReport(String.Empty, String.Empty); }
			var code = funcs[tagNumber].Invoke(tagValue);
			return new DtoReport(code == 0 ? String.Empty : $"{tagNumber}:{code}",
				CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
				$"Тег {tagNumber}: передать значение = {tagValue}" : $"Tag {tagNumber}: send value = {tagValue}");
		}

		/// <summary>
		/// Validates the nested tags of one composite (STLV) tag and reports under the composite's
		/// number; the message carries no values. Example: pairs (1073, "") and (1008, "x") give
		/// the error string "1073:1,1008:4".
		/// </summary>
		public static DtoReport ReportStlv(Int32 stlvNumber, params KeyValuePair<Int32, String>[] tags) {
			var p = new List<String>();
			foreach (var tag in tags) {
				// Unknown nested tags are skipped silently, as are passing ones, so an STLV whose
				// tags are all unknown or valid yields an empty error string.
				if (!funcs.ContainsKey(tag.Key)) { continue; }
				var code = funcs[tag.Key].Invoke(tag.Value);
				if (code == 0) { continue; }
				p.Add($"{tag.Key}:{code}");
			}
			// The single-item case returns that item directly. For several items Aggregate joins
			// them with commas in the order the pairs were passed.
			return new DtoReport(p.Count == 0 ? String.Empty : p.Count == 1 ? p.FirstOrDefault() : p.Aggregate((a, b) => a + "," + b),
				CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
				$"Тег {stlvNumber}: передать значение STLV" : $"Tag {stlvNumber}: send value STLV");
		}

		/// <summary>
		/// Accepts at most 64 characters that are either '+' followed by at least one digit and
		/// nothing else, or contain '@' that is neither the first nor the last character. "+" alone
		/// or "a@" gives 4.
		/// </summary>
		public static Int32 CheckTag1008(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 64);
			checkpoints.Add(() => {
				return value[0] == '+' ? // телефон или электронный адрес 
					value.Skip(1).All(c => Char.IsDigit(c)) && value.Length > 1 //если телефон то начинается на -> '+' 
					: value.Contains('@') && !value.StartsWith("@") && !value.EndsWith("@"); //если почта то так
			});

			return ErrCodeCreator(checkpoints, value);
		}

		public static Int32 CheckTag1031(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length >= 3);

			return ErrCodeCreator(checkpoints, value);
		}

		/// <summary>
		/// The second predicate compares against the strings "1" through "32" as powers of two.
		/// Combined with the length-1 check, only "1", "2", "4" and "8" return 0; "16" fails the
		/// length check first and returns 2.
		/// </summary>
		public static Int32 CheckTag1057(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 1);
			checkpoints.Add(() => {
				return Enumerable.Range(0, 6)
				.Select(c => ((Int32)Math.Pow(2, c)).ToString()).Contains(value);
			});

			return ErrCodeCreator(checkpoints, value);
		}

		public static Int32 CheckTag1081(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length >= 3);

			return ErrCodeCreator(checkpoints, value);
		}

		/// <summary>
		/// Accepts '+' followed by 1 to 18 digits, for 2 to 19 characters in total; CheckTag1074,
		/// CheckTag1075 and CheckTag1171 apply the identical rule. "+7" gives 0, "7" gives 4, and a
		/// 20-character value gives 2.
		/// </summary>
		public static Int32 CheckTag1073(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length > 1 && value.Length <= 19);
			checkpoints.Add(() => value[0] == '+');
			checkpoints.Add(() => value.Skip(1).All(c => Char.IsDigit(c)));

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1074(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length > 1 && value.Length <= 19);
			checkpoints.Add(() => value[0] == '+');
			checkpoints.Add(() => value.Skip(1).All(c => Char.IsDigit(c)));

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1075(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length > 1 && value.Length <= 19);
			checkpoints.Add(() => value[0] == '+');
			checkpoints.Add(() => value.Skip(1).All(c => Char.IsDigit(c)));

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1171(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length > 1 && value.Length <= 19);
			checkpoints.Add(() => value[0] == '+');
			checkpoints.Add(() => value.Skip(1).All(c => Char.IsDigit(c)));

			return ErrCodeCreator(checkpoints, value);
		}

		public static Int32 CheckTag1085(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 64);

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1086(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 256);

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// Only the exact strings "0" and "1" pass. "2" gives 4, and "01" fails the length check
		/// and gives 2.
		/// </summary>
		public static Int32 CheckTag1173(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 1);
			checkpoints.Add(() => value == "0" || value == "1");

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// Expects the form dd.dd.dd. Positions 2 and 5 must be dots and the rest digits, with no
		/// check of day or month ranges, so "99.99.99" passes. Char.IsDigit also accepts non-ASCII
		/// Unicode decimal digits.
		/// </summary>
		public static Int32 CheckTag1178(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 8);
			checkpoints.Add(() =>
				value.Take(2).All(Char.IsDigit) &&
				value.Skip(3).Take(2).All(Char.IsDigit) &&
				value.Skip(6).Take(2).All(Char.IsDigit) &&
				value[2] == '.' && value[5] == '.');
			//Pattern=[0-9]{2}\.[0-9]{2}\.[0-9]{2} 

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1179(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 32);

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1192(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 16);

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1215(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length >= 3);

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1216(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length >= 3);

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1217(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length >= 3);

			return ErrCodeCreator(checkpoints, value);
		}

		public static Int32 CheckTag1227(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 256);

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// Needs exactly 12 characters: ten digits, then either two digits or two trailing spaces.
		/// "1234567890  " and "123456789012" give 0, while "12345678901 " gives 8.
		/// </summary>
		public static Int32 CheckTag1228(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.ToCharArray().Length == 12);
			checkpoints.Add(() => value.ToCharArray().Take(10).All(Char.IsDigit));
			checkpoints.Add(() => value.ToCharArray().Take(10 + 2).Skip(10).All(Char.IsDigit) || value.EndsWith("  "));

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1243(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 10);
			checkpoints.Add(() => value.Take(2).All(Char.IsDigit) &&
				value.Skip(3).Take(2).All(Char.IsDigit) &&
				value.Skip(6).Take(4).All(Char.IsDigit) &&
				value[2] == '.' && value[5] == '.');

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// Accepts one to three digits left-aligned and padded with spaces to three characters:
		/// "643", "12 " and "1  " pass, while " 12" or "1 2" gives 4.
		/// </summary>
		public static Int32 CheckTag1244(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 3);
			checkpoints.Add(() => {
				if (Char.IsDigit(value[0]) && Char.IsDigit(value[1]) && Char.IsDigit(value[2])) { return true; }
				if (Char.IsDigit(value[0]) && Char.IsDigit(value[1]) && value[2] == ' ') { return true; }
				if (Char.IsDigit(value[0]) && value[1] == ' ' && value[2] == ' ') { return true; }
				return false;
			});

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// Needs two digits that also form one of the listed numbers. "21" gives 0, "23" gives 8
		/// from the third predicate, and "2a" gives 12 because both the digit check and the parse
		/// fail.
		/// </summary>
		public static Int32 CheckTag1245(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 2);
			checkpoints.Add(() => Char.IsDigit(value[0]) && Char.IsDigit(value[1]));
			checkpoints.Add(() => {
				Int32 result;
				var dig = new Int32[] { 21, 22, 26, 27, 28, 31, 32, 33, 34, 35, 36, 37, 38, 40 };
				if (!Int32.TryParse(value, out result)) { return false; }
				return dig.Contains(result);
			});

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1246(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 64);

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1254(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 256);

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// Up to three characters, all digits; any non-empty value longer than three characters
		/// gives 2 regardless of content.
		/// </summary>
		public static Int32 CheckTag1262(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 3);
			checkpoints.Add(() => value.All(c => Char.IsDigit(c)));

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1263(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 10);
			checkpoints.Add(() => value.Take(2).All(Char.IsDigit) &&
				value.Skip(3).Take(2).All(Char.IsDigit) &&
				value.Skip(6).Take(4).All(Char.IsDigit) &&
				value[2] == '.' && value[5] == '.');
			//Параметр "Дата документа основания"  принимает значение по образцу "ДД.ММ.ГГГГ" (2 цифры для числа, "." (точка), 2 цифры для месяца, "." (точка), 4 цифры для года). Длина строки 10 символов Пример значения «01.01.2016»

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1264(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 32);
			//Параметр "Номер документа основания" принимает значение буквенно-цифровой строки произвольной длины, не превышающую 32 символа.

			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1265(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 256);
			//Параметр "И значение" не может превышать 256 символов.

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// The first predicate reuses CheckTagFormatByte, which returns 2 for text that does not
		/// parse as a Byte, so "300" gives 2. Because byte.Parse runs only after that check passed,
		/// it cannot throw here. A value that parses to zero gives 0, and any other byte such as
		/// "5" gives 4.
		/// </summary>
		public static Int32 CheckTag1271(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => CheckTagFormatByte(value) != 2);
			checkpoints.Add(() => byte.Parse(value) == 0);
			//Параметр "Идентификатор операции" принимает значение числа из диапазона 0 - 255

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// A standalone format check that is not in funcs: 1 for null or empty, 2 when
		/// Byte.TryParse rejects the text (non-numeric or above 255), and 0 otherwise.
		/// </summary>
		public static Int32 CheckTagFormatByte(String value) {
			var checkpoints = new List<Func<bool>>();

			checkpoints.Add(() => {
				Byte result;
				if (!Byte.TryParse(value, out result)) { return false; }
				return true;
			});


			return ErrCodeCreator(checkpoints, value);
		}
		public static Int32 CheckTag1272(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 64);
			//Параметр "Данные операции" может содержать буквы, цифры и специальные символы произвольной длины, не превышающую 64 символа

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// Expects "dd.dd.dd dd:dd", 14 characters with dots at positions 2 and 5, a space at 8 and
		/// a colon at 11. The digit groups are not range-checked, so "31.12.99 25:61" passes.
		/// </summary>
		public static Int32 CheckTag1273(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length == 14);
			checkpoints.Add(() => value.Take(2).All(Char.IsDigit) &&
				value.Skip(3).Take(2).All(Char.IsDigit) &&
				value.Skip(6).Take(2).All(Char.IsDigit) &&
				value.Skip(9).Take(2).All(Char.IsDigit) &&
				value.Skip(12).Take(2).All(Char.IsDigit) &&
				value[2] == '.' && value[5] == '.' &&
				value[8] == ' ' && value[11] == ':');
			//Параметр "Дата, время операции" принимает время по образцу "ДД.ММ.ГГ ЧЧ:ММ".

			return ErrCodeCreator(checkpoints, value);
		}
		/// <summary>
		/// CheckTag1282 and CheckTag1283 are private and are reached through funcs; both only limit
		/// the length to 32 characters.
		/// </summary>
		static Int32 CheckTag1282(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 32);
			//Параметр "Дополнительный реквизит ОЗФН" принимает значение буквенно-цифровой строки произвольной длины, не превышающую 32 символа.

			return ErrCodeCreator(checkpoints, value);
		}
		static Int32 CheckTag1283(String value) {
			var checkpoints = new List<Func<bool>>();
			checkpoints.Add(() => value.Length <= 32);
			//Параметр "Дополнительные данные ОЗФН" принимает значение буквенно-цифровой строки произвольной длины, не превышающую 32 символа.

			return ErrCodeCreator(checkpoints, value);
		}

		/// <summary>
		/// Registry from tag number to checker that ReportTag and ReportStlv consult; adding a tag
		/// here is the only way to make it validated. Duplicate keys in this initializer would
		/// throw when the class is first initialized.
		/// </summary>
		static Dictionary<Int32, Func<String, Int32>> funcs = new Dictionary<Int32, Func<String, Int32>> {
			{ 1008, CheckTag1008 },
			{ 1031, CheckTag1031 },
			{ 1057, CheckTag1057 },
			{ 1073, CheckTag1073 },
			{ 1074, CheckTag1074 },
			{ 1075, CheckTag1075 },
			{ 1081, CheckTag1081 },
			{ 1085, CheckTag1085 },
			{ 1086, CheckTag1086 },
			{ 1171, CheckTag1171 },
			{ 1173, CheckTag1173 },
			{ 1178, CheckTag1178 },
			{ 1179, CheckTag1179 },
			{ 1192, CheckTag1192 },
			{ 1215, CheckTag1215 },
			{ 1216, CheckTag1216 },
			{ 1217, CheckTag1217 },
			{ 1227, CheckTag1227 },
			{ 1228, CheckTag1228 },
			{ 1243, CheckTag1243 },
			{ 1244, CheckTag1244 },
			{ 1245, CheckTag1245 },
			{ 1246, CheckTag1246 },
			{ 1254, CheckTag1254 },
			{ 1262, CheckTag1262 },
			{ 1263, CheckTag1263 },
			{ 1264, CheckTag1264 },
			{ 1265, CheckTag1265 },
			{ 1271, CheckTag1271 },
			{ 1272, CheckTag1272 },
			{ 1273, CheckTag1273 },
			{ 1282, CheckTag1282 },
			{ 1283, CheckTag1283 },
		};
	}

}
