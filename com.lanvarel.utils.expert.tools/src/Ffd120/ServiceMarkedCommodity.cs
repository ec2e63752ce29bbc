/*
 * Checks marking codes through a fiscal device and turns the device's numeric answers into
 * readable text. CheckFN asks the fiscal storage to verify a code and maps the two codes it
 * returns through Results and Reasons. CheckOism sends a request to the marking system, polls the
 * device for the answer, then maps each position of that answer array through its own lookup table
 * or formatter into a DtoCheckOism. The lookup tables are per-instance and only read.
 */
namespace com.lanvarel.utils.expert.tools.Ffd120
{

    using com.lanvarel.iface;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ServiceMarkedCommodity
    {
        /// <summary>
        /// Device used by both checks, supplied once through the constructor.
        /// </summary>
        private readonly IFiscalDevice _fiscalDevice;

        /// <summary>
        /// Text for the first value TestMarkFn returns; the only known result codes are 0, 1 and 3.
        /// </summary>
        private Dictionary<int, string> Results = new Dictionary<int, string>
        {
            {0, "КМ не был проверен в ФН"},
            {1, "КМ проверен в ФН и результат проверки отрицательный"},
            {3, "КМ проверен в ФН и результат проверки положительный"},
        };

        /// <summary>
        /// Text for the second value TestMarkFn returns, keyed by reason codes 0 to 4.
        /// </summary>
        private Dictionary<int, string> Reasons = new Dictionary<int, string>
        {
            {0, "КМ проверен в ФН"},
            {1, "КМ данного типа не подлежит проверке в ФН"},
            {2, "ФН не содержит ключ проверки кода проверки этого КМ"},
            {3, "Проверка невозможна, так как отсутствуют идентификаторы применения GS1 91 и / или 92 или их формат неверный"},
            {4, "Проверка КМ в ФН невозможна по иной причине"},
        };

        /// <summary>
        /// Lookup for position 1 of the marking-system answer, which reports whether the request
        /// and the code were well formed.
        /// </summary>
        private Dictionary<int, string> Table132 = new Dictionary<int, string>
        {
            {0, "0 - Запрос имеет корректный формат, в том числе корректный формат кода маркировки"},
            {1, "1 - Запрос имеет некорректный формат"},
            {2, "2 - Указанный в запросе код маркировки имеет некорректный формат (не распознан)"},
        };

        /// <summary>
        /// Lookup for position 5 of the answer, the planned item status.
        /// </summary>
        private Dictionary<int, string> Table106 = new Dictionary<int, string>
        {
            {1, "1 - Планируемый статус товара корректен"},
            {2, "2 - Планируемый статус товара некорректен"},
            {3, "3 - Оборот товара приостановлен"},
        };

        /// <summary>
        /// Lookup for position 7 of the answer; that same value is also shown as an 8-bit binary
        /// string, so 15 appears as 00001111 and maps to the positive-and-correct text.
        /// </summary>
        private Dictionary<int, string> Table109 = new Dictionary<int, string>
        {
            {5, "Результат проверки КП КМ отрицательный, статус товара не корректен"},
            {7, "Результат проверки КП КМ положительный, статус товара не корректен"},
            {15, "Результат проверки КП КМ положительный, статус товара корректен"},
        };

        /// <summary>
        /// Lookup for position 4 of the answer, the marking code type.
        /// </summary>
        private Dictionary<int, string> Table104 = new Dictionary<int, string>
        {
            {0, "0 - Тип кода маркировки не идентифицирован (код маркировки отсутствует, не может быть прочитан или может быть прочитан, но не может быть распознан)"},
            {1, "1 - Короткий код маркировки"},
            {2, "2 - Код маркировки со значением кода проверки длиной 88 символов, подлежащим проверке в ФН"},
            {3, "3 - Код маркировки со значением кода проверки длиной 44 символа, не подлежащим проверке в ФН"},
            {4, "4 - Код маркировки со значением кода проверки длиной 44 символа, подлежащим проверке в ФН"},
            {5, "5 - Код маркировки со значением кода проверки длиной 4 символа, не подлежащим проверке в ФН"},
        };

        public ServiceMarkedCommodity(IFiscalDevice fiscalDevice)
        {
            _fiscalDevice = fiscalDevice;
        }

        public DtoCheckFN CheckFN(string tag2000)
        {
            // Each returned string goes through int.Parse, so a non-numeric element throws; the
            // array is read as result code then reason code, e.g. {"3","0"} gives the
            // positive-result text and the checked-in-storage reason.
            var result2 = _fiscalDevice.TestMarkFn(tag2000, 0, 0, 0).Select(c => int.Parse(c)).ToArray();

            var result = "Не известный код";
            var reason = "Не известный код";
            Results.TryGetValue(result2[0], out result);
            Reasons.TryGetValue(result2[1], out reason);
            

            // Each code is returned both as its number and as its description.
            return new DtoCheckFN(result2[0].ToString(), result, result2[1].ToString(), reason);
        }

        public DtoCheckOism CheckOism(string tag2102, string tag2003, string tag1023, string tag2108, string tag1293, string tag1294, decimal qty, decimal sleep)
        {
            // This only sends the request; the answer is fetched separately by TestMarkOismResult
            // in the loop below.
            _fiscalDevice.TestMarkOism(tag2102, tag2003, tag1023, tag2108, tag1293, tag1294);
            var results = new string[]{};
            // Polls qty times, waiting sleep plus 2000 ms before each call, and keeps only the
            // last answer; the int cast drops any fraction of sleep, so 500.7 waits 2500 ms.
            for (var i = 0; i < qty; i++)
            {
                System.Threading.Thread.Sleep((int)sleep + 2000);
                results = _fiscalDevice.TestMarkOismResult();
            }

            // Maps results[pos] through a table: a non-numeric value gives the empty-value
            // message, and a number missing from the table gives the extraction-error message.
            Func<Dictionary<int,string>, int, string> getValueByTable = (dic, pos) => {
                int result = 0;
                var isOk = int.TryParse(results[pos], out result);
                if (isOk) {
                    var returnValue = string.Empty;
                    isOk = dic.TryGetValue(result, out returnValue);
                    if (isOk) return returnValue;
                    return "Ошибка извлечения данных";
                }

                return "Запрос вернул пустое значение";
            }; 

            // Expects at least 12 characters read as two-character pairs, e.g. 010203040506
            // becomes 01.02.03 04 ч 05 м 06 сек.
            Func<string, string> FormattingTag2108 = (tag) => {
                return tag.Substring(0, 2) + "." + tag.Substring(2, 2) + "." + tag.Substring(4, 2) + " " +
                tag.Substring(6, 2) + " ч " + tag.Substring(8, 2) + " м " + tag.Substring(10, 2) + " сек";
            };

            // Reads results[0] as a byte; a listed state is described from
            // ServiceStlvFfd120.Table111 as "value - text", while any other value reports the
            // number and its binary form.
            Func<string> getResultCheckOISM = () => {
                byte result = 0;
                var isOk = byte.TryParse(results[0], out result);
                byte[] availableState = new byte[] { 0, 1, 3, 5, 7, 15, 16, 17, 19 };
                if (availableState.Contains(result))
                {
                    if (!isOk) return "Error";
                    return string.Format("{0} - {1}", 
                        ServiceStlvFfd120.Table111.FirstOrDefault(c => c.Value == result).Value,
                        ServiceStlvFfd120.Table111.FirstOrDefault(c => c.Value == result).Result);
                }
                else
                {
                    // Binary form for the message, e.g. 2 becomes 10 and is shown as 0b10.
                    var valueBit = Convert.ToString(result, 2);
                    // Message language follows the current culture name: Russian only for ru-RU,
                    // English for every other culture.
                    if (System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru")
                    {
                        return string.Format("Ошибка: таблица 111 не содержит состояние бита реквизита {0} (0b{1}) ", 
                        result, 
                        valueBit);
                    }
                    else
                    {
                        return string.Format("Error: table 111 does not contain the state of the bit of the variable {0} (0b{1})",
                        result,
                        valueBit);
                    }
                }

            };

            // Answer positions: 0 status, 1 request format, 2 timestamp, 3 and 6 passed through as
            // they are, 4 code type, 5 item status, 7 binary string and Table109; an empty
            // position 3 is shown as 0.
            return new DtoCheckOism(
                getResultCheckOISM(),
                getValueByTable(Table132, 1),
                FormattingTag2108(results[2]),
                results[3].Length == 0? "0" : results[3],       
                getValueByTable(Table104, 4),
                getValueByTable(Table106, 5),
                results[6],
                string.IsNullOrEmpty(results[7])?"": Convert.ToString(int.Parse(results[7]), 2).PadLeft(8, '0'),
                getValueByTable(Table109, 7)
                );
        } 
    }
}
