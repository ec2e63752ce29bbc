/*
 * Acknowledges NullDoc with no slots of its own; paramCount passes to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class NullDocResponse : Response
	{
		public NullDocResponse( byte[] buffer ) : base( buffer )
		{
		}

		public NullDocResponse( byte token, int paramCount = 0 ) : base ( token, Wnji.CmdCode.NullDoc, paramCount )
		{
		}
	}
}
