/*
 * Holds one registration parameter read from the archive as a single text slot; the value is
 * stored and returned exactly as given.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnQueryRegParamFromArchiveResponse : Response
	{
		private const int Value = 0;

		public FnQueryRegParamFromArchiveResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryRegParamFromArchiveResponse( byte token, string value, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryRegParamFromArchive, paramCount + 1 )
		{
			Params[ Value ] = value;
		}

		public string GetValue()
		{
			return Params[ Value ];
		}
	}
}
