using System;
using System.Globalization;

namespace com.lanvarel.math
{
    /// <summary>
    /// Decimal number in the protocols' invariant text form ("12.30"). The scale is the number of
    /// fraction digits written and is kept by ToString; equality compares the value only, so
    /// "0.00" equals ZERO. NULL marks a value that was not given and equals only itself.
    /// </summary>
    public sealed class BigDecimal
    {
        public static readonly BigDecimal ZERO = new BigDecimal(0L, 0);
        public static readonly BigDecimal NULL = new BigDecimal();

        private readonly decimal _value;
        private readonly bool _isNull;

        private BigDecimal()
        {
            _isNull = true;
        }

        /// <summary>
        /// Throws FormatException on empty or non-numeric text.
        /// </summary>
        public BigDecimal(string value)
        {
            _value = decimal.Parse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// unscaled × 10^-scale: (1230, 2) is 12.30.
        /// </summary>
        public BigDecimal(long unscaled, int scale)
        {
            ulong magnitude = unscaled < 0 ? (ulong)(-unscaled) : (ulong)unscaled;
            _value = new decimal((int)(uint)magnitude, (int)(magnitude >> 32), 0, unscaled < 0, (byte)scale);
        }

        /// <summary>
        /// value × 10^scale, excess fraction digits truncated; a negative value stays negative.
        /// </summary>
        public static long ToLong(BigDecimal value, int scale)
        {
            decimal v = value._value;
            for (int i = 0; i < scale; i++)
            {
                v *= 10;
            }
            return (long)decimal.Truncate(v);
        }

        public override string ToString()
        {
            return _isNull ? string.Empty : _value.ToString(CultureInfo.InvariantCulture);
        }

        public override bool Equals(object obj)
        {
            var other = obj as BigDecimal;
            if (other == null)
            {
                return false;
            }
            return _isNull || other._isNull ? _isNull == other._isNull : _value == other._value;
        }

        public override int GetHashCode()
        {
            return _isNull ? -1 : _value.GetHashCode();
        }

        public static bool operator ==(BigDecimal a, BigDecimal b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(BigDecimal a, BigDecimal b)
        {
            return !(a == b);
        }
    }
}
