/*
 * Acknowledges FnSetPaymentAgent with no slots of its own; paramCount goes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnSetPaymentAgentResponse : Response
	{
		public FnSetPaymentAgentResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnSetPaymentAgentResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnSetPaymentAgent, paramCount )
		{
		}
	}
}
