/*
 * Lays out an 11-byte receipt request: a five-byte FNDateTime, one operation byte, and the total
 * as a five-byte Uint40 built from a BigDecimal.
 */
using System;
using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class MakeReceiptIn {
		/// <summary>
		/// 5 time bytes + 1 operation byte + TotalLength 5 = 11.
		/// </summary>
		public const int Size = 11;

		private const int TotalLength = 5;

		[Order(O = 0)]
		private FNDateTime _time;

		[Order(O = 1)] 
		private readonly byte _operation;

		[Order(O = 2)]
		[ByteArray(Size = TotalLength)]
		private readonly Uint40 _total;

		public MakeReceiptIn(DateTime time, OperationType operation, BigDecimal total) {
			_time = new FNDateTime(time);
			_operation = (byte)operation;
			_total = new Uint40(total);
		}

		public DateTime GetTime() {
			return _time.GetValue();
		}

		public OperationType GetOperation() {
			return (OperationType)_operation;
		}

		public BigDecimal GetTotal() {
			return _total.GetValue();
		}

		/// <summary>
		/// Only the time can be replaced; the operation and the total are read-only.
		/// </summary>
		public void SetTime(DateTime time) {
			_time = new FNDateTime(time);
		}
	}

}
