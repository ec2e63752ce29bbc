/*
 * Acknowledges OpenDoc with no slots of its own; paramCount passes to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class OpenDocResponse : Response
	{
		public OpenDocResponse( byte[] buffer ) : base( buffer )
		{
		}

		public OpenDocResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.OpenDoc, paramCount )
		{
		}
	}
}
