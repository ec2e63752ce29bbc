/*
 * Holds the OFD receipt of an archived document in one slot, turning the bytes from
 * OFDReceiptByNumOut into text with Wnji.ByteToStr; GetData returns that text.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji
{
	public class FnQueryOfdReceiptFromArchiveResponse : Response
	{
		private const int Data = 0;

		public FnQueryOfdReceiptFromArchiveResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryOfdReceiptFromArchiveResponse( byte token, OFDReceiptByNumOut data, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryOfdReceiptFromArchive, paramCount + 1 )
		{
			Params[ Data ] = Wnji.ByteToStr( data.GetOFDReceipt() );
		}

		public string GetData()
		{
			return Params[ Data ];
		}
	}
}
