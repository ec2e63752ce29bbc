/*
 * Payment variant that adds a fourth parameter in slot 3, after the three that PaymentBaseRequest
 * fills. The base is asked for one extra slot, so the array has four entries by default.
 * Dispatches to the parser's PaymentExtCalc method.
 */
using System;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
{
	public class PaymentExtCalcRequest : PaymentBaseRequest
	{
		private const int TotalExtCalc = 3;

		public PaymentExtCalcRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PaymentExtCalcRequest(string password, byte token, string type, string total, string text, string totalExtCalc, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PaymentExtCalc, type, total, text, paramCount + 1)
		{
			Params[TotalExtCalc] = totalExtCalc;
		}

		public BigDecimal GetTotalExtCalc()
		{
			// When IsNullOrEmpty reports the slot as empty, zero is returned and no parsing is
			// attempted.
			if (!Params[TotalExtCalc].IsNullOrEmpty())
				return new BigDecimal(Params[TotalExtCalc]);

			return BigDecimal.ZERO;
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PaymentExtCalc(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PaymentExtCalcResponse);
		}
	}
}
