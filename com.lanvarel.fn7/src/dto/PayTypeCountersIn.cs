/*
 * Builds a two-byte counters request: the counters type byte followed by the operation type byte.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class PayTypeCountersIn {
		public const int Size = 2;

		[Order(O = 0)]
		private readonly byte _countersType;

		[Order(O = 1)]
		private readonly byte _payType;

		/// <summary>
		/// The assignment order here does not matter, because the Order attributes put the counters
		/// type first on the wire.
		/// </summary>
		public PayTypeCountersIn(CountersType countersType, OperationType paymentType) {
			_payType = (byte)paymentType;
			_countersType = (byte)countersType;
		}

		public CountersType GetCountersType() {
			return (CountersType)_countersType;
		}

		public OperationType GetPaymentType() {
			return (OperationType)_payType;
		}
	}
}
