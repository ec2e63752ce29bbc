/*
 * Acknowledges the FnSetTlvTagAttribute command with no slots of its own; paramCount goes to the
 * base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnSetTlvTagAttributeResponse : Response
	{
		public FnSetTlvTagAttributeResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnSetTlvTagAttributeResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnSetTlvTagAttribute, paramCount )
		{
		}
	}
}
