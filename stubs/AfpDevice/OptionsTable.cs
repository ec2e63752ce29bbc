// Stand-in for the AFP fiscal printer's options table (table 1): the fields that 001's
// AfpTableDataProvider reads and writes, kept in memory with the device's factory values.
using System.Collections;
using System.Collections.Generic;
using com.lanvarel.drivers.afp;
using com.lanvarel.drivers.afp.tables;
using Field = com.lanvarel.drivers.afp.tables.AfpTableConstants.TableOptionsFieldName;

namespace stubs.afp
{
    public class OptionsTable : AfpTableDataProvider
    {
        /// <summary>Connection password; not in AfpTableConstants, SetOptionsTableFieldValue keeps it as 4 characters.</summary>
        public const int PasswordField = 20;

        /// <summary>Array fields and their lengths (header and trailer lines); every other field number 1..99 is one row at index 0.</summary>
        private static readonly Dictionary<int, int> Arrays = new Dictionary<int, int> { { (int)Field.HeaderLine, 6 }, { (int)Field.TrailerLine, 6 } };

        /// <summary>Text fields: the ones SetOptionsTableFieldValue stores as strings.</summary>
        private static readonly int[] TextFields = { 20, 30, 31, 32, 40, 42, 50, 51, 52, 60, 61, 62, 65, 66, 67, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 88, 90 };

        private readonly Dictionary<int, int> _rows = new Dictionary<int, int>();
        private readonly string _password;

        public OptionsTable(string password)
        {
            _password = password;
            for (var field = 1; field < 100; field++)
                for (var i = 0; i < (Arrays.ContainsKey(field) ? Arrays[field] : 1); i++)
                    _rows[field * 100 + i] = _rows.Count;
            Reset();
        }

        /// <summary>Factory values: empty texts, zero numbers, the connection password, the default OFD port and a usable line width.</summary>
        public void Reset()
        {
            var rows = new object[_rows.Count];
            foreach (var row in _rows)
                rows[row.Value] = System.Array.IndexOf(TextFields, row.Key / 100) >= 0 ? (object)string.Empty : 0;
            Data = new Hashtable { { 1, new AfpTableData(new AfpData[] { new AfpObjectData(rows) }) } };
            rows[GetOptionsTableInternalFieldNum(PasswordField, 0)] = _password;
            rows[GetOptionsTableInternalFieldNum((int)Field.OfdServer1Port, 0)] = 7777;
            rows[GetOptionsTableInternalFieldNum((int)Field.CharPerLine, 0)] = 48;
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
            if (arrayIndex < 0 || arrayIndex > 99 || !_rows.TryGetValue(fieldNum * 100 + arrayIndex, out row))
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            return row;
        }
    }
}
