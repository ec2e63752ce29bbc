/*
 * Plain payment command that uses only the type, total and text slots of PaymentBaseRequest, so it
 * inherits the payment-type limit in OnCheck. GetResponse dispatches to the parser's Payment
 * method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PaymentRequest : PaymentBaseRequest
	{
		public PaymentRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PaymentRequest(string password, byte token, string type, string total, string text, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.Payment, type, total, text, paramCount)
		{
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.Payment(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PaymentResponse);
		}
	}
}
