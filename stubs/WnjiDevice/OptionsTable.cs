// Stand-in for the WNJI fiscal printer's options table (table 1): the rows that the 003
// WnjiTableDataProvider reads and writes, kept in memory with the device's factory values.
using System.Collections;
using System.Collections.Generic;
using com.lanvarel.drivers.wnji;
using com.lanvarel.drivers.wnji.tables;
using Field = com.lanvarel.drivers.wnji.tables.WnjiTableConstants.TableOptionsFieldName;
using FieldExt = com.lanvarel.drivers.wnji.tables.WnjiTableConstants.TableOptionsFieldNameExt;

namespace stubs.wnji
{
    public class OptionsTable : WnjiTableDataProvider
    {
        /// <summary>Array fields and their lengths; every other field number 1..99 is one row at index 0.</summary>
        private static readonly Dictionary<int, int> Arrays = new Dictionary<int, int>
        {
            { (int)Field.HeaderLines, 5 }, { (int)Field.TrailerLines, 6 }, { (int)Field.PayTypes, 16 },
            { (int)Field.PayTypesSign, 16 }, { (int)Field.TaxName, 6 }, { (int)Field.TaxPercent, 6 },
            { (int)Field.TaxGroupName, 6 }, { (int)Field.DptName, 16 }, { (int)Field.DptGroupName, 16 }
        };

        /// <summary>Text fields: the ones SetOptionsTableFieldValue stores as strings.</summary>
        private static readonly int[] TextFields = { 20, 30, 31, 32, 40, 42, 50, 51, 52, 60, 61, 62, 65, 66, 67, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85 };

        private readonly Dictionary<long, int> _rows = new Dictionary<long, int>();
        private readonly string _password;

        public OptionsTable(string password)
        {
            _password = password;
            for (var field = 1; field < 100; field++)
                for (var i = 0; i < (Arrays.ContainsKey(field) ? Arrays[field] : 1); i++)
                    _rows[field * 100L + i] = _rows.Count;
            Reset();
        }

        /// <summary>Factory values: empty texts, zero numbers, the connection password, a usable line width and the five payment types.</summary>
        public void Reset()
        {
            var rows = new object[_rows.Count];
            foreach (var row in _rows)
                rows[row.Value] = System.Array.IndexOf(TextFields, (int)(row.Key / 100)) >= 0 ? (object)string.Empty : 0;
            Data = new Hashtable { { (int)WnjiTableConstants.TableNum.OptionsTable, new WnjiTableData(new WnjiData[] { new WnjiObjectData(rows) }) } };
            rows[GetOptionsTableInternalFieldNum((int)Field.ConnectionPassword, 0)] = _password;
            rows[GetOptionsTableInternalFieldNum((int)Field.OfdServerPort, 0)] = 7777;
            rows[GetOptionsTableInternalFieldNum((int)FieldExt.CharPerLine, 0)] = 48;
            var payTypes = new[] { "НАЛИЧНЫМИ", "ЭЛЕКТРОННЫМИ", "АВАНС", "КРЕДИТ", "ИНАЯ ФОРМА" };
            for (var i = 0; i < payTypes.Length; i++)
            {
                rows[GetOptionsTableInternalFieldNum((int)Field.PayTypes, i)] = payTypes[i];
                rows[GetOptionsTableInternalFieldNum((int)Field.PayTypesSign, i)] = i + (int)WnjiTableConstants.PayTypeSign.Cash;
            }
        }

        public override Hashtable GetData()
        {
            return Data;
        }

        protected override bool OnSetData(int table, int column, int field)
        {
            return true;
        }

        protected override int GetOptionsTableInternalFieldNum(int fieldNum, int arrayIndex)
        {
            int row;
            if (arrayIndex < 0 || arrayIndex > 99 || !_rows.TryGetValue(fieldNum * 100L + arrayIndex, out row))
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            return row;
        }
    }
}
