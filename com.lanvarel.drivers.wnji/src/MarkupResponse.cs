/*
 * Acknowledges Markup with no slots of its own; paramCount passes to the base.
 */
namespace com.lanvarel.drivers.wnji
{
	public class MarkupResponse : Response
	{
		public MarkupResponse( byte[] buffer ) : base( buffer )
		{
		}

		public MarkupResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.Markup, paramCount )
		{
		}
	}
}
