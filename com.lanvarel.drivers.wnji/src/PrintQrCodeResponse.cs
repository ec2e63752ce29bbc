/*
 * Acknowledges PrintQrCode with no slots of its own; paramCount passes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PrintQrCodeResponse : Response
	{
		public PrintQrCodeResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PrintQrCodeResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PrintQrCode, paramCount )
		{
		}
	}
}
