/*
 * Registers a sum against a tax number. Slot 0 holds the tax number, parsed to int, and slot 1
 * holds the total, parsed into a new BigDecimal on each call. GetResponse dispatches to the
 * parser's RegisterSumByTax method.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class RegisterSumByTaxRequest : Request
	{
		private const int TaxNum = 0;
		private const int Total = 1;

		public RegisterSumByTaxRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public RegisterSumByTaxRequest(string password, byte token, string taxNum, string total, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.RegisterSumByTax, paramCount + 2)
		{
			Params[TaxNum] = taxNum;
			Params[Total] = total;
		}

		public int GetTaxNum()
		{
			return Convert.ToInt32(Params[TaxNum]);
		}

		public BigDecimal GetTotal()
		{
			return new BigDecimal(Params[Total]);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.RegisterSumByTax(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(RegisterSumByTaxResponse);
		}
	}
}
