/*
 * Acknowledges the PrintLastZReportCopy command with no slots of its own; paramCount passes to the
 * base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class PrintLastZReportCopyResponse : Response
	{
		public PrintLastZReportCopyResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PrintLastZReportCopyResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.PrintLastZReportCopy, paramCount )
		{
		}
	}
}
