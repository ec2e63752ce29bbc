/*
 * Acknowledges PrintLogo with no slots of its own; paramCount passes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PrintLogoResponse : Response
	{
		public PrintLogoResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PrintLogoResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PrintLogo, paramCount )
		{
		}
	}
}
