/*
 * Acknowledges PayInOut with no slots of its own; paramCount passes to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PayInOutResponse : Response
	{
		public PayInOutResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PayInOutResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PayInOut, paramCount )
		{
		}
	}
}
