/*
 * Two-parameter request: slot 0 holds a name returned as text, and slot 1 holds a total parsed
 * into a BigDecimal. GetResponse dispatches to the parser's PayInOut method.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	/// <summary>
	/// Команда 
	/// внесения и выплаты денег. 
	/// </summary>
	public class PayInOutRequest : Request
	{
		private const int Name = 0;
		private const int Total = 1;

		public PayInOutRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PayInOutRequest(string password, byte token, string name, string total, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PayInOut, paramCount + 2)
		{
			Params[Name] = name;
			Params[Total] = total;
		}

		public string GetName()
		{
			return Params[Name];
		}

		/// <summary>
		/// A new BigDecimal is built from the stored string on each call, so nothing is cached
		/// between calls.
		/// </summary>
		public BigDecimal GetTotal()
		{
			return new BigDecimal(Params[Total]);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PayInOut(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PayInOutResponse);
		}
	}
}
