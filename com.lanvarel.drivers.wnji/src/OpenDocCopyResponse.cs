/*
 * Acknowledges OpenDocCopy with no slots of its own; paramCount passes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class OpenDocCopyResponse : Response
	{
		public OpenDocCopyResponse( byte[] buffer ) : base( buffer )
		{
		}

		public OpenDocCopyResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.OpenDocCopy, paramCount )
		{
		}
	}
}
