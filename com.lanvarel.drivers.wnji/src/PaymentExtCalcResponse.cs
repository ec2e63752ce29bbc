/*
 * Acknowledges the PaymentExtCalc command with no slots of its own; paramCount passes to the base
 * unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PaymentExtCalcResponse : Response
	{
		public PaymentExtCalcResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PaymentExtCalcResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PaymentExtCalc, paramCount )
		{
		}
	}
}
