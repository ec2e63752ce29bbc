/*
 * Acknowledges FnSetTaxationSystem with no slots of its own; paramCount goes to the base
 * unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnSetTaxationSystemResponse : Response
	{
		public FnSetTaxationSystemResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnSetTaxationSystemResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnSetTaxationSystem, paramCount )
		{
		}
	}
}
