/*
 * Stores table values column by column: a table is an array of columns, and each column is an
 * array of row objects with range- or length-checked writes. Columns are addressed from 1, rows
 * for GetData and SetData from 0, and rows for GetDataResponse from 1.
 */
using System;

namespace com.lanvarel.drivers.wnji.tables
{
    [Serializable]
    public abstract class WnjiData
    {
        public abstract ReadOptionsTableResponse GetDataResponse(byte token, int row);
        public abstract object GetData(int row);
        public abstract void SetData(int row, string data, int maxLength);
        public abstract void SetData(int row, int data, int minValue, int maxValue);
        public abstract int GetLength();
    }

    [Serializable]
    public class WnjiObjectData : WnjiData
    {
        readonly object[] _data;
        public WnjiObjectData(object[] data)
        {
            _data = data;
        }

        public override object GetData(int row)
        {
            return _data[row];
        }

        public override void SetData(int row, int data, int minValue, int maxValue)
        {
            // Both bounds are inclusive: with bounds 32 and 64, both 32 and 64 are accepted.
            if (data < minValue || data > maxValue)
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            _data[row] = data;
        }

        public override void SetData(int row, string data, int maxLength)
        {
            // Only the length is checked; a null string throws on data.Length before anything is
            // stored.
            if (data.Length > maxLength)
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            _data[row] = data;
        }

        public override int GetLength()
        {
            return _data.Length;
        }

        public override ReadOptionsTableResponse GetDataResponse(byte token, int row)
        {
            // Rows here are 1-based: for a column of 3 values, row 3 reads _data[2], while rows 0
            // and 4 throw WnjiException.
            if (row > _data.Length || row == 0)
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);

            return new ReadOptionsTableResponse(token, _data[row - 1], 0);
        }
    }

    [Serializable]
    public class WnjiTableData
    {
        readonly WnjiData[] _data;
        public WnjiTableData(WnjiData[] data)
        {
            _data = data;
        }

        public WnjiData GetColumn(int column)
        {
            // Column numbers are 1-based, so column 1 is _data[0].
            return _data[column - 1];
        }

        public int GetColumnCount()
        {
            return _data.Length;
        }

        public int GetRowCount()
        {
            // The row count is taken from the first column alone; a table with zero columns
            // reports 0.
            if (GetColumnCount() != 0)
                return _data[0].GetLength();
            return 0;
        }
    }
}
