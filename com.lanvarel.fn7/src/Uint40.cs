/*
 * Five-byte little-endian amount with two decimal places. The constructor scales a BigDecimal to
 * an integer via DecimalDot and rejects values above MaxValue, and GetValue rebuilds the
 * BigDecimal with the same scale.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7
{
	[StructLayout(Size = 5, IsLittleEndian = true)]
	public class Uint40
	{
		public const int DecimalDot = 2;
		public const ulong MaxValue = 999999999999UL;
		private const int Uint40Length = 5;

		[ByteArray(Size = Uint40Length)]
		private readonly ulong _value;

		public Uint40()
		{
		}

		public Uint40(BigDecimal value)
		{
			ulong intValue = (ulong)BigDecimal.ToLong(value, DecimalDot);
			// MaxValue 999999999999 is under 2^40 = 1099511627776, so it fits in five bytes. A
			// negative result wraps to a huge unsigned value and also throws here.
			if (intValue > MaxValue)
				throw new ArgumentOutOfRangeException("value", "Argument exceeds maximum value of " + MaxValue);
			_value = intValue;
		}

		public BigDecimal GetValue()
		{
			return new BigDecimal((long)_value, DecimalDot);
		}
	}
}
