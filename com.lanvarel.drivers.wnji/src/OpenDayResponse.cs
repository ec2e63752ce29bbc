/*
 * Acknowledges OpenDay with no slots of its own; paramCount passes to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class OpenDayResponse : Response
	{
		public OpenDayResponse( byte[] buffer ) : base( buffer )
		{
		}

		public OpenDayResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.OpenDay, paramCount )
		{
		}
	}
}
