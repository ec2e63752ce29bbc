/*
 * Acknowledges PrintText with no slots of its own; paramCount passes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PrintTextResponse : Response
	{
		public PrintTextResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PrintTextResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PrintText, paramCount )
		{
		}
	}
}
