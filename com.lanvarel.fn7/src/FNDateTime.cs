/*
 * Stores a date and time to the minute as five bytes (year minus 2000, month, day, hour, minute)
 * for binary serialization. SetValue packs a DateTime and drops the seconds; GetValue unpacks it
 * and reads an all-zero buffer as midnight on 1 January 2000.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7
{
	[Serializable]
	[StructLayout(Size = FNDateTimeLength)]
	public sealed class FNDateTime
	{
		public const int FNDateTimeLength = 5;

		private const int FNDateTimeYear = 0;
		private const int FNDateTimeMonth = 1;
		private const int FNDateTimeDay = 2;
		private const int FNDateTimeHour = 3;
		private const int FNDateTimeMin = 4;

		private const int FNDateTimeYearOffset = 2000;

		[ByteArray(Size = FNDateTimeLength)]
		private byte[] _buffer;

		/// <summary>
		/// The parameterless constructor starts at Min, so a new instance always has a buffer.
		/// </summary>
		public FNDateTime() : this(Min)
		{
		}

		public FNDateTime(DateTime value)
		{
			SetValue(value);
		}

		public DateTime GetValue()
		{
			byte[] array = _buffer;

			// Unlike FNDate, the empty case is tested up front, so nonzero but invalid bytes throw
			// from the DateTime constructor rather than being caught.
			if (!IsZeroedArray(array))
			{
				return new DateTime(
					array[FNDateTimeYear] + FNDateTimeYearOffset,
					array[FNDateTimeMonth],
					array[FNDateTimeDay],
					array[FNDateTimeHour],
					array[FNDateTimeMin],
					0);
			}
			return Min;
		}

		public void SetValue(DateTime value)
		{
			var dateArray = new byte[FNDateTimeLength];
			// The byte cast keeps only the low eight bits, so only years 2000 through 2255 survive
			// a round trip.
			dateArray[FNDateTimeYear] = unchecked((byte)(value.Year - FNDateTimeYearOffset));
			dateArray[FNDateTimeMonth] = (byte)value.Month;
			dateArray[FNDateTimeDay] = (byte)value.Day;
			dateArray[FNDateTimeHour] = (byte)value.Hour;
			dateArray[FNDateTimeMin] = (byte)value.Minute;
			_buffer = dateArray;
		}

		public byte[] GetBuffer()
		{
			return _buffer;
		}

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		private static DateTime Min => new DateTime(FNDateTimeYearOffset, 1, 1);


		private static bool IsZeroedArray(byte[] array)
		{
			return (array[FNDateTimeYear] == 0x0 &&
					array[FNDateTimeMonth] == 0x0 &&
					array[FNDateTimeDay] == 0x0 &&
					array[FNDateTimeHour] == 0x0 &&
					array[FNDateTimeMin] == 0x0);
		}
	}
}
