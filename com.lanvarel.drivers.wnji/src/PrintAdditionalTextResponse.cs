/*
 * Acknowledges the PrintAdditionalText command with no slots of its own; paramCount passes to the
 * base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PrintAdditionalTextResponse : Response
	{
		public PrintAdditionalTextResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PrintAdditionalTextResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PrintAdditionalText, paramCount )
		{
		}
	}
}
