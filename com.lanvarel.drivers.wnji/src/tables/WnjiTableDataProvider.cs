/*
 * Gives typed access to tables held by a single registered provider subclass. Reads go table →
 * column (field) → row; the option-table helpers turn a field number plus array index into an
 * internal row through the subclass's GetOptionsTableInternalFieldNum, and always read table 1,
 * column 1. Every write first passes OnBeforeSetDataEvent and is skipped if that returns false.
 * The write then gets a per-field length or range check, and OnSetData runs only if the store did
 * not throw. RegisterProvider replaces the one static instance that GetProvider returns.
 */
using System;
using System.Collections;

namespace com.lanvarel.drivers.wnji.tables
{
    public abstract class WnjiTableDataProvider
    {
        protected WnjiTableData[] TableData;

        protected Hashtable Data;
        protected static string _dataFileName = "table";
        protected static readonly int DataFileLength = 4096;

        /// <summary>
        /// Called on every read and write through GetTableData; keys are table numbers and values
        /// are WnjiTableData.
        /// </summary>
        public abstract Hashtable GetData();

        /// <summary>
        /// The column argument receives the field number passed as row to
        /// SetOptionsTableFieldValue.
        /// </summary>
        public delegate bool BeforeSetData(int table, int column, int field);
        public event BeforeSetData BeforeSetDataEvent;

        protected abstract bool OnSetData(int table, int column, int field);
        protected abstract int GetOptionsTableInternalFieldNum(int fieldNum, int arrayIndex);

        /// <summary>
        /// Static and null until RegisterProvider runs; the last registration wins.
        /// </summary>
        private static WnjiTableDataProvider _dataProvider;

        public static void RegisterProvider(WnjiTableDataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }

        public static WnjiTableDataProvider GetProvider()
        {
            return _dataProvider;
        }

        /// <summary>
        /// field selects the 1-based column, while row goes straight to GetData as a 0-based index.
        /// </summary>
        public object GetValue(int table, int row, int field)
        {
            return GetTableData(table).GetColumn(field).GetData(row);
        }

        public object GetOptionsTableFieldValue(int fieldNum, int arrayIndex)
        {
            return GetValue(1, GetOptionsTableInternalFieldNum(fieldNum, arrayIndex), 1);
        }

        /// <summary>
        /// Reads field 50 with dptNum as the array index; the cast throws if the stored value is
        /// not a string.
        /// </summary>
        public string GetDptName(int dptNum)
        {
            return (string) GetValue(1, GetOptionsTableInternalFieldNum(50, dptNum), 1);
        }

        public string GetPayTypeName(int payType)
        {
            return (string) GetValue(1, GetOptionsTableInternalFieldNum(32, payType), 1);
        }

        public int GetPayTypeSign(int payType)
        {
            return (int) GetValue(1, GetOptionsTableInternalFieldNum(33, payType), 1);
        }

        /// <summary>
        /// Reads field 30 at array indexes 0 to 3, giving exactly four lines.
        /// </summary>
        public string[] GetHeaderLines()
        {
            var headerLines = new string[4];
            for (int i = 0; i < 4; i++)
            {
                headerLines[i] = (string)GetValue(1, GetOptionsTableInternalFieldNum(30, i), 1);
            }
            return headerLines;
        }

        /// <summary>
        /// Reads field 31 at array indexes 0 to 4, giving five lines.
        /// </summary>
        public string[] GetTrailerLines()
        {
            var trailerLines = new string[5];
            for (int i = 0; i < 5; i++)
            {
                trailerLines[i] = (string)GetValue(1, GetOptionsTableInternalFieldNum(31, i), 1);
            }
            return trailerLines;
        }



        /// <summary>
        /// Here row is the option field number and arrayIndex picks an entry within it; together
        /// they map to the internal row, while field picks the column. For example, row 62 with a
        /// 13-character value exceeds the 12 limit and throws WnjiException, so OnSetData is not
        /// reached.
        /// </summary>
        public void SetOptionsTableFieldValue(int row, int arrayIndex, int field, string value)
        {
            if (OnBeforeSetDataEvent(1, row, field))
            {
                switch (row)
                {
                    case 60: //UserName
                    case 61: //CalculationAddress
                    case 66: //PhysicalAddress
                    case 73: //ReceiptCheckUri
                    case 74: //OfdName
                    case 75: //FnsServerAddress
                    case 83: //TransferOperatorAddress
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 256);
                        break;

                    case 62: //OfdTaxId
                    case 77: //CashierTaxId
                    case 84: //TransferOperatorTaxId
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 12);
                        break;

                    case 65: //VendingNum
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 20);
                        break;

                    case 67: //OfdServerAddress = 67,
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 99);
                        break;
                    case 76: //SenderEmail = 76,
                    case 82: //TransferOperatorName = 82
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 64);
                        break;

                    case 78: //TransferOperatorTelNum = 78
                    case 80: //PayingAgentTelNum = 80
                    case 81: //CommissionAgentTelNum = 81
                    case 85: //ContractorTelNum = 85
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 19);
                        break;

                    case 79: //PayingAgentOperation = 79
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 24);
                        break;

                    case 20: //ConnectionPassword = 20,
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 4);
                        break;


                    case 32: //PayTypes = 32,
                    case 40: //TaxName = 40,
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 18);
                        break;

                    case 30: //HeaderLines = 30,
                    case 31: //TrailerLines = 31,
                    case 42: //TaxGroupName = 42,
                    case 50: //DptName = 50,
                    case 51: //DptGroupName = 51,
                    case 52: //EntryName = 52,
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), value, 64);
                        break;

                    // The value is parsed with Convert.ToInt32 and must lie in 32..64, so "20" is
                    // rejected.
                    case 86: //CharPerLine = 86,
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), Convert.ToInt32(value), 32, 64);
                        break;

                    case 87: // LineSpacing = 87,
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), Convert.ToInt32(value), 0, Int32.MaxValue);
                        break;

                    // Every other field number is stored as an int. A non-numeric string makes
                    // Convert.ToInt32 throw FormatException before the store happens.
                    default:
                        GetTableData(1).GetColumn(field).SetData(GetOptionsTableInternalFieldNum(row, arrayIndex), Convert.ToInt32(value), Int32.MinValue, Int32.MaxValue);
                        break;
                }
                // Reached only when the store above did not throw.
                OnSetData(1, row, field);
            }
        }

        /// <summary>
        /// A table number absent from GetData yields a zero-column table. Row and column counts
        /// then come back as 0, but GetColumn on it throws.
        /// </summary>
        WnjiTableData GetTableData(int index)
        {
            Hashtable data = GetData();
            return data.Contains(index) ? (WnjiTableData)data[index] : new WnjiTableData(new WnjiData[0]);
        }

        public int GetRowCount(int table)
        {
            return GetTableData(table).GetRowCount();
        }

        public int GetColumnCount(int table)
        {
            return GetTableData(table).GetColumnCount();
        }

        /// <summary>
        /// With no handlers the write is allowed. With several handlers, invoking the multicast
        /// delegate returns only the last handler's result.
        /// </summary>
        protected virtual bool OnBeforeSetDataEvent(int table, int column, int field)
        {
            // ReSharper disable once UseNullPropagation
            if (BeforeSetDataEvent != null)
                return BeforeSetDataEvent(table, column, field);
            return true;
        }

    }
}
