/*
 * Packs a calendar date into three bytes (year minus 2000, month, day) for binary serialization
 * and unpacks it back to a DateTime. A buffer of all zeros reads as 1 January 2000.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7
{
	[Serializable]
	[StructLayout(Size = FNDateLength)]
	public class FNDate
	{
		private const int FNDateLength = 3;

		private const int FNDateYear = 0;
		private const int FNDateMonth = 1;
		private const int FNDateDay = 2;

		private const int FNDateYearOffset = 2000;

		[ByteArray(Size = 3)]
		private byte[] _buffer;

		public FNDate() : this(Min)
		{
		}

		public FNDate(DateTime value)
		{
			SetValue(value);
		}

		public DateTime GetValue()
		{
			byte[] array = _buffer;

			try
			{
				// For example, bytes 24, 3, 15 give 15 March 2024. An impossible month or day
				// makes the DateTime constructor throw.
				return new DateTime(array[FNDateYear] + FNDateYearOffset, array[FNDateMonth], array[FNDateDay]);
			}
			catch (ArgumentOutOfRangeException)
			{
				// Only an all-zero buffer is treated as empty and returned as Min; any other
				// invalid bytes rethrow.
				foreach (byte arraySymbol in array)
				{
					if (arraySymbol != 0)
						throw;
				}

				return Min;
			}
		}

		public void SetValue(DateTime value)
		{
			var dateArray = new byte[FNDateLength];
			dateArray[FNDateYear] = unchecked((byte)(value.Year - FNDateYearOffset));
			dateArray[FNDateMonth] = (byte)value.Month;
			dateArray[FNDateDay] = (byte)value.Day;
			_buffer = dateArray;
		}

		public byte[] GetBuffer()
		{
			return _buffer;
		}

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		private static DateTime Min => new DateTime(FNDateYearOffset, 1, 1);
	}
}
