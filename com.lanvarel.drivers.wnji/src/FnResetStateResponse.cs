/*
 * Acknowledges FnResetState with no slots of its own; paramCount goes straight to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnResetStateResponse : Response
	{
		public FnResetStateResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnResetStateResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnResetState, paramCount )
		{
		}
	}
}
