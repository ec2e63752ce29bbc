/*
 * Acknowledges PrintBarCode with no slots of its own; paramCount passes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PrintBarCodeResponse : Response
	{
		public PrintBarCodeResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PrintBarCodeResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PrintBarCode, paramCount )
		{
		}
	}
}
