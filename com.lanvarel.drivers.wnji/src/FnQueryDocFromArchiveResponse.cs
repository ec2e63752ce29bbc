/*
 * Carries an archived fiscal document as three text slots: the numeric document type,
 * GetReceiptFromOFD as its ToString renders it, and the document bytes turned to text by
 * Wnji.ByteToStr.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji
{
	public class FnQueryDocFromArchiveResponse : Response
	{
		private const int DocType = 0;
		private const int OFDSign = 1;
		private const int Data = 2;

		public FnQueryDocFromArchiveResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryDocFromArchiveResponse( byte token, FDByNumOut data, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryDocFromArchive, paramCount + 3 )
		{
			// Casting through int stores the enum's number, not its name.
			Params[ DocType ] = ( ( int )data.GetDocType() ).ToString();
			Params[ OFDSign ] = data.GetReceiptFromOFD().ToString();
			Params[ Data ] = Wnji.ByteToStr( data.GetDataArray() );
		}

		public string GetDocType()
		{
			return Params[ DocType ];
		}

		public string GetOfdSign()
		{
			return Params[ OFDSign ];
		}

		public string GetData()
		{
			return Params[ Data ];
		}
	}
}
