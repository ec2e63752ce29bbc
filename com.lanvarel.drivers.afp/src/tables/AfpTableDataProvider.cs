/*
 * Gives abstract access to the device's settings tables, held as AfpTableData objects in a
 * hashtable that the subclass returns from GetData, with one static instance registered for global
 * use. Reads go table, then column, then row; the named read helpers always use table 1 and column
 * 1 and turn an item number plus an array index into a row through the subclass's
 * GetOptionsTableInternalFieldNum. Writes go through SetOptionsTableFieldValue: a BeforeSetData
 * handler may veto, the value is stored with limits chosen by item number, and the subclass's
 * OnSetData is then called.
 */
using System;
using System.Collections;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp.tables
{
    public abstract class AfpTableDataProvider
    {
        protected AfpTableData[] TableData;
        protected Hashtable Data;

        /// <summary>
        /// One provider per process: RegisterProvider overwrites any earlier one, and GetProvider
        /// returns null before the first registration.
        /// </summary>
        private static AfpTableDataProvider _dataProvider;

        /// <summary>
        /// Handlers return false to cancel a write; SetOptionsTableFieldValue passes table 1, the
        /// item number as the column argument, and the field.
        /// </summary>
        public delegate bool BeforeSetData(int table, int column, int field);

        public event BeforeSetData BeforeSetDataEvent;

        public static void RegisterProvider(AfpTableDataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }

        public static AfpTableDataProvider GetProvider()
        {
            return _dataProvider;
        }

        /// <summary>
        /// Looks up the table, then the column named by field, then the row: GetValue(1, r, 1)
        /// reads row r of column 1 of table 1.
        /// </summary>
        public object GetValue(int table, int row, int field)
        {
            return GetTableData(table).GetColumn(field).GetData(row);
        }

        /// <summary>
        /// Item numbers and array indexes never address the table directly; the subclass maps a
        /// pair such as item 32 with index 3 to whatever internal row it assigns.
        /// </summary>
        public object GetOptionsTableFieldValue(int fieldNum, int arrayIndex)
        {
            return GetValue(
                1, GetOptionsTableInternalFieldNum(fieldNum, arrayIndex), 1);
        }

        /// <summary>
        /// Reads item 50 at index dptNum; the string cast throws InvalidCastException if the stored
        /// value is of another type.
        /// </summary>
        public string GetDptName(int dptNum)
        {
            return (string) GetValue(
                1,
                GetOptionsTableInternalFieldNum(50, dptNum),
                1);
        }

        public string GetPayTypeName(int payType)
        {
            return (string) GetValue(
                1, GetOptionsTableInternalFieldNum(
                    32,
                    payType),
                1);
        }

        /// <summary>
        /// Unboxes item 33, so the stored object must be a boxed int; a null value throws here.
        /// </summary>
        public int GetPayTypeSign(int payType)
        {
            return (int) GetValue(
                1,
                GetOptionsTableInternalFieldNum(33, payType),
                1);
        }

        /// <summary>
        /// Always four lines, from item 30 at indexes 0 to 3; GetTrailerLines below reads five
        /// lines from item 31.
        /// </summary>
        public string[] GetHeaderLines()
        {
            var lines = new String[4];
            for (var i = 0; i < 4; i++)
            {
                lines[i] = (String) (GetValue(
                    1,
                    GetOptionsTableInternalFieldNum(30, i),
                    1));
            }
            return lines;
        }

        public String[] GetTrailerLines()
        {
            var lines = new String[5];
            for (var i = 0; i < 5; i++)
            {
                lines[i] = (String) (GetValue(
                    1,
                    GetOptionsTableInternalFieldNum(31, i),
                    1));
            }
            return lines;
        }

        /// <summary>
        /// Here row is the item number, not the internal row; the real row comes from
        /// GetOptionsTableInternalFieldNum(row, arrayIndex), and only listed text items keep the
        /// string, while every other item is parsed with Convert.ToInt32 first.
        /// </summary>
        public void SetOptionsTableFieldValue(int row, int arrayIndex, int field, String value)
        {
            // A vetoed write returns here, so neither the table nor OnSetData sees it.
            if (!OnBeforeSetDataEvent(1, row, field))
            {
                return;
            }
            // The last SetData argument for text items varies by item, for example 256 for items
            // 60 and 61, 4 for item 20, and 64 for the header and trailer items 30 and 31.
            switch (row)
            {
                case 60: // пункт 60
                case 61: // пункт 61
                case 66: // пункт 66
                case 73: // пункт 73
                case 74: // пункт 74
                case 75: // пункт 75
                case 83: // пункт 83
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 256);
                    break;
                case 62: // пункт 62
                case 77: // пункт 77
                case 84: // пункт 84
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 12);
                    break;
                case 65: // пункт 65
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 20);
                    break;
                case 67: // пункт 67
                case 88: // пункт 88
                case 90: // пункт 90
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 99);
                    break;
                case 76: // пункт 76
                case 82: // пункт 82
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 64);
                    break;
                case 78: // пункт 78
                case 80: // пункт 80
                case 81: // пункт 81
                case 85: // пункт 85
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 19);
                    break;
                case 79: // пункт 79
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 24);
                    break;
                case 20: // пункт 20
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 4);
                    break;
                case 32: // пункт 32
                case 40: // пункт 40
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 18);
                    break;
                case 30: // пункт 30
                case 31: // пункт 31
                case 42: // пункт 42
                case 50: // пункт 50
                case 51: // пункт 51
                case 52: // пункт 52
                    GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 64);
                    break;
                // Item 86 passes the bounds 32 and 64 and item 87 passes 0 and int.MaxValue, while
                // unlisted numeric items get the full int range.
                case 86: // пункт 86
                    GetTableData(1).GetColumn(field).SetData(
                        GetOptionsTableInternalFieldNum(row, arrayIndex),
                        Convert.ToInt32(value), 32, 64);
                    break;
                case 87: // пункт 87
                    GetTableData(1).GetColumn(field).SetData(
                        GetOptionsTableInternalFieldNum(row, arrayIndex),
                        Convert.ToInt32(value), 0, int.MaxValue);
                    break;
                // Any item not listed is numeric: item 33 with the text "1" stores 1, which
                // GetPayTypeSign later unboxes as an int.
                default:
                    GetTableData(1).GetColumn(field).SetData(
                        GetOptionsTableInternalFieldNum(row, arrayIndex),
                        Convert.ToInt32(value), int.MinValue, int.MaxValue);
                    break;
            }
            // Its bool result is not used here.
            OnSetData(1, row, field);
        }

        /// <summary>
        /// Calls GetData on every lookup; for a missing key it returns a new empty table that is
        /// not added to the hashtable, so a write to it is not kept.
        /// </summary>
        private AfpTableData GetTableData(int index)
        {
            var data = GetData();
            if (data.Contains(index))
            {
                return (AfpTableData) data[index];
            }
            else
            {
                return new AfpTableData(new AfpData[0]);
            }
        }

        /// <summary>
        /// A missing table reports counts from the empty table that GetTableData returns.
        /// </summary>
        public int GetRowCount(int table)
        {
            return GetTableData(table).GetRowCount();
        }

        public int GetColumnCount(int table)
        {
            return GetTableData(table).GetColumnCount();
        }

        /// <summary>
        /// True when no handler is attached; with several handlers attached, a multicast delegate
        /// returns only the last handler's result.
        /// </summary>
        protected virtual bool OnBeforeSetDataEvent(int table, int column, int field)
        {
            return BeforeSetDataEvent == null || BeforeSetDataEvent(table, column, field);
        }

        /// <summary>
        /// Keys are compared as boxed ints, so a subclass must store tables under int keys for
        /// Contains(index) to find them.
        /// </summary>
        public abstract Hashtable GetData();

        protected abstract bool OnSetData(int table, int column, int field);

        protected abstract int GetOptionsTableInternalFieldNum(int fieldNum, int arrayIndex);

        /// <summary>
        /// Static and not readonly, so one name is shared by every subclass and any code with
        /// access can change it.
        /// </summary>
        protected static String _dataFileName = "table";

        protected static readonly int DataFileLength = 4096;// 4 Kb
    }
}
