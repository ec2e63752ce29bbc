/*
 * Acknowledges FnRegister with no slots of its own; paramCount passes straight to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnRegisterResponse : Response
	{
		public FnRegisterResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnRegisterResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnRegister, paramCount )
		{
		}
	}
}
