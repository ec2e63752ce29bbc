/*
 * Abstract base for storno adjustment requests that keep a name and a value in the first two
 * parameter slots. Subclasses report whether they are a discount and whether they are a storno.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji {
	public abstract class StornoAdjRequest : Request {
		#region Request Parameters

		private const int Name = 0;
		private const int Value = 1;

		#endregion

		protected StornoAdjRequest(byte[] buffer) : base(buffer) {
		}

		/// <summary>
		/// Reserves paramCount + 2 slots, with the name at index 0 and the value at index 1.
		/// </summary>
		protected StornoAdjRequest(string password, byte token, Wnji.CmdCode cmd, string name, 
			string value, int paramCount = 0) : base(password, token, cmd, paramCount + 2) {
			Params[Name] = name;
			Params[Value] = value;
		}

		public string GetAdjName() {
			return Params[Name];
		}

		public BigDecimal GetAdjValue() {
			return new BigDecimal(Params[Value]);
		}

		public abstract bool IsDiscount();

		public abstract bool IsStorno();

		public override Type GetExpectedResponseType() {
			return typeof(Response);
		}
	}
}
