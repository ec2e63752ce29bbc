/*
 * Base for responses that carry a fixed block of thirteen counters: an operations count followed
 * by twelve money totals. The token constructor writes each value as a string into Params at a
 * fixed index. The getters parse those strings back, so a response read from a buffer is accessed
 * through the same slots. It is abstract, and the caller supplies the command code.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji {
	public abstract class FnCountersResponse : Response {
		#region Response Parameters

		/// <summary>
		/// Slot indexes into Params. The constructor and the getters both rely on this order, so
		/// changing one index changes which slot every value is written to and read from.
		/// </summary>
		private const int OperationsCount = 0;
		private const int ReceiptTotal = 1;
		private const int CashTotal = 2;
		private const int EmoneyTotal = 3;
		private const int AdvanceTotal = 4;
		private const int CreditTotal = 5;
		private const int OtherTotal = 6;
		private const int Vat20Total = 7;
		private const int Vat10Total = 8;
		private const int Vat20_120Total = 9;
		private const int Vat10_110Total = 10;
		private const int Vat0Total = 11;
		private const int NoVatTotal = 12;
		#endregion

		protected FnCountersResponse(byte[] buffer) : base(buffer) {}

		/// <summary>
		/// Reserves paramCount + 13 slots. With paramCount 2 the array has 15 entries, and only
		/// indexes 0 to 12 are written here; the remaining slots are not set by this constructor.
		/// </summary>
		protected FnCountersResponse(byte token, Wnji.CmdCode cmd, int operationsCount, BigDecimal receiptTotal, BigDecimal cashTotal, BigDecimal emoneyTotal
			, BigDecimal advanceTotal, BigDecimal creditTotal, BigDecimal otherTotal, BigDecimal vat20Total, BigDecimal vat10Total, BigDecimal vat20_120Total
			, BigDecimal vat10_110Total, BigDecimal vat0Total, BigDecimal noVatTotal, int paramCount = 0) : base(token, cmd, paramCount + 13) {
			Params[ OperationsCount] = operationsCount.ToString();
			Params[ ReceiptTotal] = receiptTotal.ToString();
			Params[ CashTotal] = cashTotal.ToString();
			Params[ EmoneyTotal] = emoneyTotal.ToString();
			Params[ AdvanceTotal] = advanceTotal.ToString();
			Params[ CreditTotal] = creditTotal.ToString();
			Params[ OtherTotal] = otherTotal.ToString();
			Params[ Vat20Total] = vat20Total.ToString();
			Params[ Vat10Total] = vat10Total.ToString();
			Params[ Vat20_120Total] = vat20_120Total.ToString();
			Params[ Vat10_110Total] = vat10_110Total.ToString();
			Params[ Vat0Total] = vat0Total.ToString();
			Params[NoVatTotal] = noVatTotal.ToString();
		}

		public int GetOperationsCount() {
			// The literal indexes 0 to 9 in these getters match OperationsCount through
			// Vat20_120Total. Convert.ToInt32 throws if the slot holds non-numeric text.
			return Convert.ToInt32( Params[0]);
		}

		public BigDecimal GetReceiptTotal() {
			// Each total is rebuilt from the string that the constructor stored with
			// BigDecimal.ToString.
			return new BigDecimal(Params[1]);
		}

		public BigDecimal GetCashTotal() {
			return new BigDecimal(Params[2]);
		}

		public BigDecimal GetEmoneyTotal() {
			return new BigDecimal(Params[3]);
		}

		public BigDecimal GetAdvanceTotal() {
			return new BigDecimal(Params[4]);
		}

		public BigDecimal GetCreditTotal() {
			return new BigDecimal(Params[5]);
		}

		public BigDecimal GetOtherTotal() {
			return new BigDecimal(Params[6]);
		}

		public BigDecimal GetVat20Total() {
			return new BigDecimal(Params[7]);
		}

		public BigDecimal GetVat10Total() {
			return new BigDecimal(Params[8]);
		}

		public BigDecimal GetVat20_120Total() {
			return new BigDecimal(Params[9]);
		}

		public BigDecimal GetVat10_110Total() {
			return new BigDecimal(Params[Vat10_110Total]);
		}

		public BigDecimal GetVat0Total() {
			return new BigDecimal(Params[Vat0Total]);
		}

		public BigDecimal GetNoVatTotal() {
			return new BigDecimal(Params[NoVatTotal]);
		}
	}
}
