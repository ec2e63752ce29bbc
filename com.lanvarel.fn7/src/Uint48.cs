/*
 * Six-byte little-endian amount with two decimal places. The constructor scales a BigDecimal to an
 * integer via DecimalDot and rejects values above MaxValue, and GetValue rebuilds the BigDecimal
 * with that scale.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7
{
	[StructLayout(Size = 6, IsLittleEndian = true)]
	public class Uint48
	{
		public const int DecimalDot = 2;
		public const ulong MaxValue = 99999999999999UL;
		private const int Uint48Length = 6;

		[ByteArray(Size = Uint48Length)]
		private readonly ulong _value;

		public Uint48()
		{
		}

		public Uint48(BigDecimal value)
		{
			ulong intValue = (ulong)BigDecimal.ToLong(value, DecimalDot);
			// MaxValue 99999999999999 is under 2^48 = 281474976710656, so it fits in six bytes. A
			// negative result wraps to a huge unsigned value and fails this check too.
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
