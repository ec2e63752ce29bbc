/*
 * Reuses ReadFmDataResponse for the ReadFmBlock command, passing the data count and bytes through
 * unchanged.
 */
namespace com.lanvarel.drivers.wnji
{
	public class ReadFmBlockResponse : ReadFmDataResponse
	{
		public ReadFmBlockResponse( byte[] buffer ) : base( buffer )
		{
		}

		public ReadFmBlockResponse( byte token, int dataCount, byte[] data )
			: base( token, Wnji.CmdCode.ReadFmBlock, dataCount, data )
		{
		}
	}
}
