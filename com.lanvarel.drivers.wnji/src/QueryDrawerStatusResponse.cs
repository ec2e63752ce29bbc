/*
 * Builds or wraps the drawer-status reply with one slot at index 0, asking the base for paramCount
 * + 1 slots; GetDrawerStatus hands back the stored text without converting it to
 * Wnji.DrawerStatus.
 */
namespace com.lanvarel.drivers.wnji
{
	/// <summary>
	/// Drawer status reply holding the enum's number as text.
	/// </summary>
	public class QueryDrawerStatusResponse : Response
	{
		private const int DrawerStatus = 0;

		public QueryDrawerStatusResponse( byte[] buffer ) : base( buffer )
		{
		}

		public QueryDrawerStatusResponse( byte token, Wnji.DrawerStatus drawerStatus, int paramCount = 0) : base( token, Wnji.CmdCode.QueryDrawerStatus, paramCount + 1 )
		{
			Params[ DrawerStatus ] = ( ( int )drawerStatus ).ToString();
		}

		public string GetDrawerStatus()
		{
			return Params[ DrawerStatus ];
		}
	}
}
