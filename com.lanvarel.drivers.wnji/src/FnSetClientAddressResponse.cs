/*
 * Acknowledges the FnClientAddress command with no slots of its own, passing paramCount straight
 * to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnSetClientAddressResponse : Response
	{
		public FnSetClientAddressResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnSetClientAddressResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnClientAddress, paramCount )
		{
		}
	}
}
