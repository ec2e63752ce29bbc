/*
 * Acknowledges FnSetCommodityCode with no slots of its own; paramCount goes to the base unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnSetCommodityCodeResponse : Response
	{
		public FnSetCommodityCodeResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnSetCommodityCodeResponse( byte token, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnSetCommodityCode, paramCount )
		{
		}
	}
}
