/*
 * Acknowledges OpenDrawer with no slots of its own; paramCount passes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class OpenDrawerResponse : Response
	{
		public OpenDrawerResponse( byte[] buffer ) : base( buffer )
		{
		}

		public OpenDrawerResponse( byte token, int paramCount = 0) : base( token, Wnji.CmdCode.OpenDrawer, paramCount )
		{
		}
	}
}
