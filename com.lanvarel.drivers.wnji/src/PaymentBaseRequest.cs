/*
 * Shared base for payment commands, holding type, total and text in slots 0–2, with room for
 * subclass parameters after them. OnCheck runs the base check first and then rejects payment types
 * above 15.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public abstract class PaymentBaseRequest : Request
	{
		private const int MaxPaymentType = 15;

		private const int Type = 0;
		private const int Total = 1;
		private const int Text = 2;

		protected PaymentBaseRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		protected PaymentBaseRequest(string password, byte token, Wnji.CmdCode cmd, 
			string type, string total, string text, int paramCount = 0)
			: base(password, token, cmd, paramCount + 3)
		{
			Params[Type] = type;
			Params[Total] = total;
			Params[Text] = text;
		}

		public int GetPaymentType()
		{
			return Convert.ToInt32(Params[Type]);
		}

		public BigDecimal GetTotal()
		{
			return new BigDecimal(Params[Total]);
		}

		public string GetText()
		{
			return Params[Text];
		}

		public override void OnCheck(IWnjiIO parser)
		{
			base.OnCheck(parser);

			// Only the upper bound is tested: 15 passes and 16 throws WrongFormatOrParam. A
			// non-numeric type throws from Convert before the comparison is made.
			if (GetPaymentType() > MaxPaymentType)
				throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
		}

		public override System.Type GetExpectedResponseType()
		{
			return typeof(Response);
		}
	}
}
