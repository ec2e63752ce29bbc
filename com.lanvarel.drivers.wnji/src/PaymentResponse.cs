/*
 * Acknowledges Payment with no slots of its own; paramCount passes to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PaymentResponse : Response
	{
		public PaymentResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PaymentResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.Payment, paramCount )
		{
		}
	}
}
