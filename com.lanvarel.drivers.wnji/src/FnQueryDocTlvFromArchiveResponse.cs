/*
 * Holds the FnQueryDocTlvFromArchive reply in one slot; unlike the by-string reply, the
 * constructor takes bytes and stores the text Wnji.ByteToStr makes of them.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnQueryDocTlvFromArchiveResponse : Response
	{
		private const int Data = 0;

		public FnQueryDocTlvFromArchiveResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryDocTlvFromArchiveResponse( byte token, byte[] data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.FnQueryDocTlvFromArchive, paramCount + 1 )
		{
			Params[ Data ] = Wnji.ByteToStr( data );
		}

		public string GetData()
		{
			return Params[ Data ];
		}
	}
}
